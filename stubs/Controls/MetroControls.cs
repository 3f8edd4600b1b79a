// Stand-in for a free WinForms "modern UI" control library that no registry here serves: plain WinForms
// forms and controls with only the members the program's forms use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow
    }

    public enum MetroThemeStyle
    {
        Default, Light, Dark
    }

    public enum MetroTileTextSize
    {
        Small, Medium, Tall
    }

    public enum MetroTileTextWeight
    {
        Light, Regular, Bold
    }
}

namespace MetroFramework.Forms
{
    /// <summary>A form; Resizable false fixes its border.</summary>
    public class MetroForm : Form
    {
        private bool resizable = true;

        /// <summary>
        /// Stored but never used here. In MetroFramework, Style sets the form's accent colour.
        /// </summary>
        public MetroColorStyle Style { get; set; }
        public bool DisplayHeader { get; set; } = true;

        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroCheckBox : CheckBox
    {
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTextButton : Button
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    /// <summary>A text box that shows its watermark while it is empty.</summary>
    public class MetroTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        public MetroTextButton CustomButton { get; } = new MetroTextButton();
        public string PromptText { get; set; }
        public bool UseSelectable { get; set; }
        public string WaterMark { get; set; }
        public Color WaterMarkColor { get; set; } = Color.Gray;
        public Font WaterMarkFont { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && Text.Length == 0 && !string.IsNullOrEmpty(WaterMark))
            {
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, WaterMark, WaterMarkFont ?? Font, ClientRectangle, WaterMarkColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }

    /// <summary>A clickable tile showing its image.</summary>
    public class MetroTile : Button
    {
        private Image tileImage;

        public Control ActiveControl { get; set; }
        public ContentAlignment TileImageAlign { get; set; }
        public MetroTileTextSize TileTextFontSize { get; set; }
        public MetroTileTextWeight TileTextFontWeight { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseTileImage { get; set; }

        public Image TileImage
        {
            get { return tileImage; }
            // The image is always shown through Image, whatever UseTileImage says; MetroFramework
            // draws the tile image only when UseTileImage is true.
            set { tileImage = value; Image = value; }
        }
    }
}
