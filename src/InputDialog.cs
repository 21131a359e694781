using System;

// InputDialog is declared in AccountReportForm.cs; its OK button hands the typed text back in inputText.
public sealed partial class InputDialog
{
    private void button1_Click(object sender, EventArgs e)
    {
        inputText = textBox1.Text;
    }
}
