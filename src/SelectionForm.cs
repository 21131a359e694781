using System.Windows.Forms;

public sealed partial class SelectionForm : BaseForm
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedValue;
    private Button okButton;
    private Button cancelButton;
    private System.Windows.Forms.ListBox optionsListBox;
    private Panel headerPanel;
    private System.Windows.Forms.Label titleLabel;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Options are loaded from source right after the controls are created, so the list is filled
    /// before the form is shown.
    /// </summary>
    public SelectionForm(string source)
    {
        this.InitializeComponent();
        this.LoadOptions(source);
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
