using System.Drawing;
using System.Windows.Forms;

public sealed partial class ProductSalesForm
{
    private void InitializeComponent()
    {
        groupBox1 = new GroupBox();
        label3 = new Label();
        mainGroupComboBox = new ComboBox();
        label2 = new Label();
        subGroupComboBox = new ComboBox();
        label4 = new Label();
        productsGrid = new DataGridView();
        label1 = new Label();
        productItemsGrid = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)productsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)productItemsGrid).BeginInit();
        groupBox1.SuspendLayout();
        SuspendLayout();

        groupBox1.Text = "Gruplar";
        groupBox1.Location = new Point(10, 5);
        groupBox1.Size = new Size(1265, 55);
        groupBox1.Controls.AddRange(new Control[] { label3, mainGroupComboBox, label2, subGroupComboBox });
        label3.Text = "Grup";
        label3.Location = new Point(10, 24);
        label3.AutoSize = true;
        mainGroupComboBox.Location = new Point(60, 20);
        mainGroupComboBox.Size = new Size(220, 23);
        label2.Text = "Marka";
        label2.Location = new Point(300, 24);
        label2.AutoSize = true;
        subGroupComboBox.Location = new Point(355, 20);
        subGroupComboBox.Size = new Size(220, 23);

        label4.Text = "Ürünler";
        label4.Location = new Point(10, 68);
        label4.AutoSize = true;
        productsGrid.Name = "productsGrid";
        productsGrid.Location = new Point(10, 88);
        productsGrid.Size = new Size(620, 580);
        productsGrid.ReadOnly = true;
        productsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        productsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        productsGrid.DataBindingComplete += Grid_DataBindingComplete;

        label1.Text = "Ürün kalemleri";
        label1.Location = new Point(645, 68);
        label1.AutoSize = true;
        productItemsGrid.Name = "productItemsGrid";
        productItemsGrid.Location = new Point(645, 88);
        productItemsGrid.Size = new Size(630, 580);
        productItemsGrid.ReadOnly = true;
        productItemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        productItemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        productItemsGrid.DataBindingComplete += Grid_DataBindingComplete;

        Controls.AddRange(new Control[] { groupBox1, label4, productsGrid, label1, productItemsGrid });
        ClientSize = new Size(1284, 680);
        Text = "Ürün Kalemleri";
        Load += ProductSalesForm_Load;
        ((System.ComponentModel.ISupportInitialize)productsGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)productItemsGrid).EndInit();
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
