using System.Drawing;
using System.Windows.Forms;

public sealed partial class TextPromptDialog
{
    private void InitializeComponent()
    {
        label1 = new Label();
        textBox1 = new TextBox();
        button1 = new Button();
        button2 = new Button();
        SuspendLayout();

        label1.Name = "label1";
        label1.Location = new Point(20, 20);
        label1.Size = new Size(375, 50);
        textBox1.Name = "textBox1";
        textBox1.Location = new Point(20, 80);
        textBox1.Size = new Size(375, 23);
        button1.Name = "button1";
        button1.Text = "Tamam";
        button1.Location = new Point(190, 125);
        button1.Size = new Size(95, 30);
        button1.DialogResult = DialogResult.OK;
        button2.Name = "button2";
        button2.Text = "İptal";
        button2.Location = new Point(300, 125);
        button2.Size = new Size(95, 30);
        button2.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { label1, textBox1, button1, button2 });
        AcceptButton = button1;
        CancelButton = button2;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "TextPromptDialog";
        ResumeLayout(false);
        PerformLayout();
    }
}
