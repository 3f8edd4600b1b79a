/*
 * Checks the login screen's language choice. The combo lists EN, DE and TR, and choosing an entry
 * relabels the login button at once and writes the culture name (de-DE, tr-TR) into settings.lang.
 * A new LoginPage on the same database starts on the stored choice.
 */
using System.Windows.Forms;
using ObreZa;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void Choosing_a_language_relabels_the_login_screen_and_is_kept_for_the_next_start()
    {
        TestEnv.NewDatabase();
        var sql = new Sqlquery();
        using (var login = new LoginPage())
        {
            var button = TestEnv.Field<Control>(login, "simpleButton1");
            var combo = TestEnv.Field<ComboBox>(login, "comboBox_language");
            Assert.Equal(new[] { "EN", "DE", "TR" }, new[] { combo.Items[0], combo.Items[1], combo.Items[2] });
            Assert.Equal("Log in", button.Text);

            combo.SelectedIndex = 1;
            Assert.Equal("Anmelden", button.Text);
            Assert.Equal("de-DE", sql.islemYap("select lang from settings", "test").Rows[0][0]);

            combo.SelectedIndex = 2;
            Assert.Equal("Giriş yap", button.Text);
            Assert.Equal("tr-TR", sql.islemYap("select lang from settings", "test").Rows[0][0]);
        }
        using (var next = new LoginPage())
        {
            Assert.Equal(2, TestEnv.Field<ComboBox>(next, "comboBox_language").SelectedIndex);
            Assert.Equal("Giriş yap", TestEnv.Field<Control>(next, "simpleButton1").Text);
        }
        // Each choice updates the single settings row instead of adding one.
        Assert.Equal(1, sql.islemYap("select lang from settings", "test").Rows.Count);
    }
}
