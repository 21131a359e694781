using System.Drawing;
using System.Windows.Forms;

public sealed partial class RecordListForm
{
    private void InitializeComponent()
    {
        label1 = new Label();
        textBox1 = new TextBox();
        label2 = new Label();
        textBox2 = new TextBox();
        button1 = new Button();
        button2 = new Button();
        button3 = new Button();
        label3 = new Label();
        dataGridView1 = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
        SuspendLayout();

        label1.Text = "Barkod";
        label1.Location = new Point(10, 15);
        label1.AutoSize = true;
        textBox1.Name = "textBox1";
        textBox1.Location = new Point(70, 12);
        textBox1.Size = new Size(220, 23);
        label2.Text = "Sayılan";
        label2.Location = new Point(305, 15);
        label2.AutoSize = true;
        textBox2.Name = "textBox2";
        textBox2.Location = new Point(365, 12);
        textBox2.Size = new Size(100, 23);
        button1.Name = "button1";
        button1.Text = "Ekle";
        button1.Location = new Point(480, 8);
        button1.Size = new Size(110, 30);
        button1.Click += button1_Click;
        button2.Name = "button2";
        button2.Text = "Satırı Sil";
        button2.Location = new Point(600, 8);
        button2.Size = new Size(110, 30);
        button2.Click += button2_Click;
        button3.Name = "button3";
        button3.Text = "Sayımı Kaydet";
        button3.Location = new Point(720, 8);
        button3.Size = new Size(130, 30);
        button3.Click += button3_Click;
        label3.Location = new Point(10, 48);
        label3.AutoSize = true;

        dataGridView1.Name = "dataGridView1";
        dataGridView1.Location = new Point(10, 75);
        dataGridView1.Size = new Size(1150, 745);
        dataGridView1.ReadOnly = true;
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dataGridView1.DataBindingComplete += dataGridView1_DataBindingComplete;
        dataGridView1.DataSource = countRows;

        Controls.AddRange(new Control[] { label1, textBox1, label2, textBox2, button1, button2, button3, label3, dataGridView1 });
        ClientSize = new Size(1170, 830);
        AcceptButton = button1;
        Text = "Stok Sayımı";
        ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
