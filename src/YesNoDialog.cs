/*
 * A Yes/No confirmation whose buttons, wired in the designer, close it with DialogResult.Yes or
 * DialogResult.No. Each click handler also records the answer in a private flag.
 */
using System.Windows.Forms;

public sealed partial class YesNoDialog : BaseForm
{
    /// <summary>
    /// Starts false, so a dialog closed without pressing Yes reads the same as No.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool result;
    private Button yesButton;
    private Button noButton;
    private System.ComponentModel.IContainer components = null;
    public YesNoDialog()
    {
        this.InitializeComponent();
    }
    private void yesButton_Click(object sender, System.EventArgs e)
    {
        this.result = true;
    }
    private void noButton_Click(object sender, System.EventArgs e)
    {
        this.result = false;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
