/*
 * Confirmation dialog built on BaseForm. It has labels for name, date, amount and note, an
 * optional check box, a warning and footer line, and confirm, cancel and close buttons. The
 * constructor decides whether the check box is shown.
 */
using System.Windows.Forms;

public sealed partial class ConfirmationForm : BaseForm
{
    private Panel headerPanel;
    private Label titleLabel;
    private Label messageLabel;
    private Label nameCaptionLabel;
    private Label nameLabel;
    private Label dateCaptionLabel;
    private Label dateLabel;
    private Panel bodyPanel;
    private Label amountCaptionLabel;
    private Label amountLabel;
    private Label noteCaptionLabel;
    private Label noteLabel;
    private CheckBox optionCheckBox;
    private Label warningLabel;
    private Label footerLabel;
    private Button confirmButton;
    private Button cancelButton;
    private Button closeButton;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool confirmed = false;
    private System.ComponentModel.IContainer components = null;
    public ConfirmationForm(bool showOption)
    {
        this.InitializeComponent();
        // This must follow InitializeComponent, because the check box exists only after that call
        // has run; false hides it for the dialog's whole life unless changed later.
        this.optionCheckBox.Visible = showOption;
    }
    protected override void Dispose(bool disposing)
    {
        // Only designer components are disposed here; the base form then releases its own
        // resources.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
