using System.Drawing;
using System.Windows.Forms;

public sealed partial class AccountReportForm
{
    private void InitializeComponent()
    {
        label9 = new Label();
        comboBox1 = new ComboBox();
        label10 = new Label();
        dateTimePicker1 = new DateTimePicker();
        label11 = new Label();
        dateTimePicker2 = new DateTimePicker();
        button1 = new Button();
        reportsGrid = new DataGridView();
        label1 = new Label();
        textBox1 = new TextBox();
        label2 = new Label();
        textBox2 = new TextBox();
        ((System.ComponentModel.ISupportInitialize)reportsGrid).BeginInit();
        SuspendLayout();

        ReportViewer.Alanlar(new[] { label9, label10, label11 }, new Control[] { comboBox1, dateTimePicker1, dateTimePicker2 },
            new[] { "Hesap", "Başlangıç", "Bitiş" }, 10, 10, 330, 0, 80, 230);
        comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        button1.Name = "button1";
        button1.Text = "Listele";
        button1.SetBounds(1010, 6, 130, 32);
        button1.Click += button1_Click;
        reportsGrid.SetBounds(10, 45, 1530, 800);
        reportsGrid.ReadOnly = true;
        reportsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        ReportViewer.Alanlar(new[] { label1, label2 }, new[] { textBox1, textBox2 }, new[] { "Toplam", "Ödenen" }, 10, 860, 330, 0, 80, 230);
        textBox1.ReadOnly = textBox2.ReadOnly = true;

        Controls.AddRange(new Control[] { label9, comboBox1, label10, dateTimePicker1, label11, dateTimePicker2, button1, reportsGrid, label1, textBox1, label2, textBox2 });
        ClientSize = new Size(1550, 900);
        Text = "Hesap Raporu";
        ((System.ComponentModel.ISupportInitialize)reportsGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
