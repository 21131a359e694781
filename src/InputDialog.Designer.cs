using System.Drawing;
using System.Windows.Forms;

public sealed partial class InputDialog
{
    private void InitializeComponent()
    {
        textBox1 = new TextBox();
        button1 = new Button();
        button2 = new Button();
        SuspendLayout();

        textBox1.Name = "textBox1";
        textBox1.Location = new Point(15, 15);
        textBox1.Size = new Size(330, 23);
        button1.Name = "button1";
        button1.Text = "Tamam";
        button1.Location = new Point(145, 50);
        button1.Size = new Size(95, 30);
        button1.DialogResult = DialogResult.OK;
        button1.Click += button1_Click;
        button2.Name = "button2";
        button2.Text = "İptal";
        button2.Location = new Point(250, 50);
        button2.Size = new Size(95, 30);
        button2.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { textBox1, button1, button2 });
        AcceptButton = button1;
        CancelButton = button2;
        ClientSize = new Size(360, 95);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Name = "InputDialog";
        Text = "Giriş";
        ResumeLayout(false);
        PerformLayout();
    }
}
