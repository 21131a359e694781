using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

public sealed partial class InputDialog : BaseForm
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string inputText;

    private Button button1;

    private TextBox textBox1;

    private Button button2;

    private IContainer components = null;

    /// <summary>
    /// InitializeComponent builds the dialog's controls; inputText is not set here and stays null until something
    /// assigns it.
    /// </summary>
    public InputDialog()
    {
        InitializeComponent();
    }

    private void button1_Click(object sender, EventArgs e)
    {
        inputText = textBox1.Text;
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
