using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportTypesForm
{
    private void InitializeComponent()
    {
        panel1 = new Panel();
        lblbaslik = new Label();
        label3 = new Label();
        dateTimePicker1 = new DateTimePicker();
        button1 = new Button();
        label1 = new Label();
        textBox1 = new TextBox();
        label2 = new Label();
        textBox2 = new TextBox();
        panel1.SuspendLayout();
        SuspendLayout();

        panel1.SetBounds(0, 0, 520, 45);
        panel1.BackColor = Color.SteelBlue;
        panel1.Controls.Add(lblbaslik);
        ReportViewer.Etiket(lblbaslik, string.Empty, 15, 12);
        lblbaslik.ForeColor = Color.White;
        ReportViewer.Alanlar(new[] { label3, label1, label2 }, new Control[] { dateTimePicker1, textBox1, textBox2 },
            new[] { "Tarih", "Kayıt sayısı", "Toplam tutar" }, 20, 65, 0, 40, 120, 200);
        textBox1.ReadOnly = textBox2.ReadOnly = true;
        button1.Name = "button1";
        button1.Text = "Listele";
        button1.SetBounds(350, 60, 140, 32);
        button1.Click += button1_Click;

        Controls.AddRange(new Control[] { panel1, label3, dateTimePicker1, button1, label1, textBox1, label2, textBox2 });
        ClientSize = new Size(520, 200);
        panel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
