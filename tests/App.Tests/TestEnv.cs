using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using ObreZa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Shared test setup: a fresh database, the English texts, message boxes and the stub server.</summary>
static class TestEnv
{
    static TestEnv()
    {
        // The test host runs from the SDK's folder, where Language looks for data.xml and the language files.
        foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".resources") || f.EndsWith("data.xml")))
            File.Copy(file, Path.Combine(Application.StartupPath, Path.GetFileName(file)), true);
    }

    /// <summary>A fresh working directory with the database made from the shipped schema, as the start makes it.</summary>
    public static void NewDatabase()
    {
        string dir = Path.Combine(Path.GetTempPath(), "app-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
        Program.createDatabase();
        // The login screen writes the first settings row before any other screen opens.
        new Sqlquery().islemYap("insert into settings (lang) values ('en-US')", "tests");
        Language.hashLanguages.Clear();
        new Language("en-US");
    }

    /// <summary>Runs action, closing every message box it shows with answer; returns their texts in order.</summary>
    public static List<string> Run(Action action, DialogResult answer = DialogResult.OK)
    {
        var texts = new List<string>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                box.DialogResult = answer;
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
        return texts;
    }

    /// <summary>A test's own setup call to the stub server.</summary>
    public static string Server(string path, string body = "")
    {
        using (var client = new WebClient())
            return client.UploadString(ConfigurationManager.AppSettings["ServiceUrl"] + path, body);
    }

    /// <summary>Reads a private field of the program's code, such as a form's control.</summary>
    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    /// <summary>Calls a private member of the program's code, as its own event handlers do.</summary>
    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }
}
