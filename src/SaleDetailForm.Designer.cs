using System.Drawing;
using System.Windows.Forms;

public sealed partial class SaleDetailForm
{
    private void InitializeComponent()
    {
        label5 = new Label();
        dateTimePicker1 = new DateTimePicker();
        label1 = new Label();
        textBox1 = new TextBox();
        button1 = new Button();
        dataGridView1 = new DataGridView();
        label2 = new Label();
        textBox2 = new TextBox();
        label3 = new Label();
        textBox3 = new TextBox();
        label4 = new Label();
        textBox4 = new TextBox();
        ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
        SuspendLayout();

        ReportViewer.Etiket(label5, "Tarih", 10, 14);
        dateTimePicker1.SetBounds(60, 10, 140, 23);
        ReportViewer.Etiket(label1, "Satış no", 220, 14);
        textBox1.SetBounds(290, 10, 120, 23);
        button1.Name = "button1";
        button1.Text = "Getir";
        button1.SetBounds(425, 6, 110, 30);
        button1.Click += button1_Click;
        dataGridView1.SetBounds(10, 45, 1195, 460);
        dataGridView1.ReadOnly = true;
        dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        ReportViewer.Alanlar(new[] { label2, label3, label4 }, new[] { textBox2, textBox3, textBox4 }, new[] { "Toplam", "İskonto", "Net" }, 10, 520, 300, 0, 70, 180);
        textBox2.ReadOnly = textBox3.ReadOnly = textBox4.ReadOnly = true;

        Controls.AddRange(new Control[] { label5, dateTimePicker1, label1, textBox1, button1, dataGridView1, label2, textBox2, label3, textBox3, label4, textBox4 });
        ClientSize = new Size(1215, 560);
        Text = "Satış Detayı";
        ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
