/*
 * Dialog that lists options parsed from one string. It stores the chosen option in selectedValue
 * and closes with OK only when an item is selected.
 */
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
    public SelectionForm(string source)
    {
        this.InitializeComponent();
        this.LoadOptions(source);
    }
    /// <summary>
    /// The options are the parts of source separated by ';' or line breaks, trimmed, empty ones
    /// left out.
    /// </summary>
    internal void LoadOptions(string source)
    {
        this.optionsListBox.Items.Clear();
        // A null source gives an empty list. For example, "a; b\r\n;c" yields "a", "b" and "c"
        // once the parts are trimmed.
        foreach (string option in (source ?? string.Empty).Split(new[] { ';', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
        {
            // RemoveEmptyEntries keeps whitespace-only parts such as " ", so they are dropped
            // here.
            if (option.Trim().Length > 0)
            {
                this.optionsListBox.Items.Add(option.Trim());
            }
        }
        if (this.optionsListBox.Items.Count > 0)
        {
            // The first option is preselected, so OK works without a click.
            this.optionsListBox.SelectedIndex = 0;
        }
    }
    private void okButton_Click(object sender, System.EventArgs e)
    {
        this.selectedValue = this.optionsListBox.SelectedItem as string;
        // With nothing selected, the dialog stays open.
        if (this.selectedValue != null)
        {
            this.DialogResult = DialogResult.OK;
        }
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
