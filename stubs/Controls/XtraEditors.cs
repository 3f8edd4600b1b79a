// Stand-in for the editor controls of a commercial WinForms suite that no registry here serves: plain
// WinForms controls with only the members the program's forms use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return font; }
            // The font is applied to the owner at once, and Options.UseFont is stored but ignored;
            // in DevExpress, UseFont decides whether the appearance font is used.
            set { font = value; owner.Font = value; }
        }
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public new AppearanceObject Appearance { get; }
    }

    public class RepositoryItemProperties : ISupportInitialize
    {
        public RepositoryItemProperties(Control owner)
        {
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }
        public Controls.EditorButtonCollection Buttons { get; } = new Controls.EditorButtonCollection();
        public bool ShowColorDialog { get; set; }
        public bool ShowCustomColors { get; set; }
        public bool ShowSystemColors { get; set; }

        /// <summary>
        /// Empty in this stub.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A swatch that holds a colour; a click lets the user pick another one.</summary>
    public class ColorEdit : Control
    {
        public ColorEdit()
        {
            Properties = new RepositoryItemProperties(this);
            Cursor = Cursors.Hand;
        }

        public RepositoryItemProperties Properties { get; }

        public Color Color
        {
            get { return BackColor.IsEmpty ? Color.Empty : BackColor; }
            // Setting Color.Empty shows the system control colour, and reading Color afterwards
            // returns that colour rather than Color.Empty.
            set { BackColor = value.IsEmpty ? SystemColors.Control : value; }
        }

        public object EditValue
        {
            get { return Color; }
            set { Color = value is Color ? (Color)value : Color.Empty; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click opens the standard WinForms colour dialog. The ShowColorDialog,
            // ShowCustomColors and ShowSystemColors flags and the Buttons collection do nothing
            // here.
            using (var dialog = new ColorDialog { Color = Color })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    Color = dialog.Color;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A progress bar that runs continuously.</summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties = new RepositoryItemProperties(this);
        }

        public RepositoryItemProperties Properties { get; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }
}
