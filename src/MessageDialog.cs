/*
 * Shows a titled message with OK and Cancel buttons. The two-argument constructor passes false and
 * keeps both buttons as laid out; with infoOnly set, Cancel is hidden and a single centred OK
 * button remains.
 */
using System.ComponentModel;

public sealed partial class MessageDialog : BaseForm
{
    private Label messageLabel;
    private Button okButton;
    private Button cancelButton;

    private IContainer components = null;

    public MessageDialog(string title, string message) : this(title, message, false) { }
    public MessageDialog(string title, string message, bool infoOnly)
    {
        InitializeComponent();

        Text = title;

        messageLabel.Text = message;

        if (infoOnly)
        {
            cancelButton.Visible = false;
            okButton.Text = Translator.Translate("Tamam");
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Centers OK horizontally from the client width after InitializeComponent has laid out the form.
            okButton.Left = (this.ClientSize.Width - okButton.Width) / 2;

            // With OK as the form's CancelButton, pressing Escape also closes the dialog, and the
            // result is OK because that is the button's DialogResult.
            this.CancelButton = okButton;

            StartPosition = FormStartPosition.CenterParent;
        }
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
