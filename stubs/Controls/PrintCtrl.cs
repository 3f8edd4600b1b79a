// Stand-in for a printable rich text box control that no registry here serves: a plain RichTextBox.
namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : System.Windows.Forms.RichTextBox
    {
    }
}
