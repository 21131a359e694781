/*
 * An entry form built on BaseForm with a label, a combo box, a text box, a second label and
 * OK/Cancel buttons. Dispose releases the component container only when disposing.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class SimpleEntryForm : BaseForm
{
    private Label fieldLabel;
    private ComboBox fieldCombo;
    private TextBox fieldBox;
    private Label secondLabel;
    private Button okButton;
    private Button cancelButton;
    private IContainer components = null;

    public SimpleEntryForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
