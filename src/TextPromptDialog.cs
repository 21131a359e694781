/*
 * Asks the user for one line of text: the constructor fills the title, message and starting value,
 * and the designer's buttons close it with OK or Cancel.
 */
using System.ComponentModel;

public sealed partial class TextPromptDialog : BaseForm
{
    ReportViewer reportViewer = new ReportViewer();

    #region Kontroller

    private TextBox textBox1;
    private Button button1;
    private Button button2;
    private Label label1;

    #endregion

    private IContainer components = null;

    public TextPromptDialog(string title, string message, string value, bool isPassword)
    {
        InitializeComponent();

        reportViewer.SetupFormToScreen(this, 432, 223);

        Text = title;
        label1.Text = message;
        textBox1.Text = value;
        // True masks both typed and prefilled characters; the text itself stays unchanged.
        textBox1.UseSystemPasswordChar = isPassword;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
