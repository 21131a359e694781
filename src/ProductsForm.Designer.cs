using System.Drawing;
using System.Windows.Forms;

public sealed partial class ProductsForm
{
    private void InitializeComponent()
    {
        panel1 = new Panel();
        label4 = new Label();
        label1 = new Label();
        textBox1 = new TextBox();
        label2 = new Label();
        textBox2 = new TextBox();
        label3 = new Label();
        textBox3 = new TextBox();
        button1 = new Button();
        button2 = new Button();
        panel1.SuspendLayout();
        SuspendLayout();

        panel1.Dock = DockStyle.Top;
        panel1.Height = 45;
        panel1.BackColor = Color.SteelBlue;
        panel1.Controls.Add(label4);
        label4.Text = "Ürün";
        label4.ForeColor = Color.White;
        label4.Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
        label4.Location = new Point(12, 10);
        label4.AutoSize = true;

        Label[] labels = { label1, label2, label3 };
        TextBox[] boxes = { textBox1, textBox2, textBox3 };
        string[] texts = { "Ürün adı", "Barkod", "Satış fiyatı" };
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].Text = texts[i];
            labels[i].Location = new Point(15, 65 + i * 35);
            labels[i].AutoSize = true;
            boxes[i].Location = new Point(120, 62 + i * 35);
            boxes[i].Size = new Size(250, 23);
        }
        button1.Text = "Tamam";
        button1.DialogResult = DialogResult.OK;
        button1.Location = new Point(170, 175);
        button1.Size = new Size(95, 30);
        button2.Text = "İptal";
        button2.DialogResult = DialogResult.Cancel;
        button2.Location = new Point(275, 175);
        button2.Size = new Size(95, 30);
        button1.Click += button1_Click;
        button2.Click += (s, e) => Close();

        Controls.AddRange(new Control[] { panel1, label1, textBox1, label2, textBox2, label3, textBox3, button1, button2 });
        ClientSize = new Size(390, 220);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        AcceptButton = button1;
        CancelButton = button2;
        Text = "Ürün";
        panel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
