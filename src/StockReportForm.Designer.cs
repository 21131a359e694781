using System.Drawing;
using System.Windows.Forms;

public sealed partial class StockReportForm
{
    private void InitializeComponent()
    {
        groupBox1 = new GroupBox();
        label2 = new Label();
        cmbgrup1 = new ComboBox();
        label3 = new Label();
        cmbgrup2 = new ComboBox();
        button1 = new Button();
        label4 = new Label();
        urunlistesi = new DataGridView();
        label5 = new Label();
        stoklistesi = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)urunlistesi).BeginInit();
        ((System.ComponentModel.ISupportInitialize)stoklistesi).BeginInit();
        groupBox1.SuspendLayout();
        SuspendLayout();

        groupBox1.Text = "Gruplar";
        groupBox1.Location = new Point(10, 5);
        groupBox1.Size = new Size(1655, 55);
        groupBox1.Controls.AddRange(new Control[] { label2, cmbgrup1, label3, cmbgrup2, button1, label4 });
        label2.Text = "Grup";
        label2.Location = new Point(10, 24);
        label2.AutoSize = true;
        cmbgrup1.Location = new Point(60, 20);
        cmbgrup1.Size = new Size(220, 23);
        label3.Text = "Marka";
        label3.Location = new Point(300, 24);
        label3.AutoSize = true;
        cmbgrup2.Location = new Point(355, 20);
        cmbgrup2.Size = new Size(220, 23);
        button1.Name = "button1";
        button1.Text = "Filtre";
        button1.Location = new Point(600, 17);
        button1.Size = new Size(110, 30);
        button1.Click += button1_Click;
        label4.Location = new Point(740, 24);
        label4.AutoSize = true;

        urunlistesi.Name = "urunlistesi";
        urunlistesi.Location = new Point(10, 70);
        urunlistesi.Size = new Size(1655, 450);
        urunlistesi.ReadOnly = true;
        urunlistesi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        urunlistesi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        label5.Text = "Ürün kalemleri";
        label5.Location = new Point(10, 528);
        label5.AutoSize = true;
        stoklistesi.Name = "stoklistesi";
        stoklistesi.Location = new Point(10, 548);
        stoklistesi.Size = new Size(1655, 340);

        Controls.AddRange(new Control[] { groupBox1, urunlistesi, label5, stoklistesi });
        ClientSize = new Size(1674, 900);
        Text = "Stok Raporu";
        Load += StockReportForm_Load;
        ((System.ComponentModel.ISupportInitialize)urunlistesi).EndInit();
        ((System.ComponentModel.ISupportInitialize)stoklistesi).EndInit();
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
