/*
 * Creates and places the form's filter boxes, grids and buttons, wiring their events.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ProductListForm
{
    private void InitializeComponent()
    {
        panel3 = new GroupBox();
        lblMarkaGrubu = new Label();
        cmbMarkaGrubu = new ComboBox();
        lblUrunGrubu = new Label();
        cmbUrunGrubu = new ComboBox();
        lblStokListesi = new Label();
        dgwStoklar = new DataGridView();
        panel1 = new GroupBox();
        btnStokAktar = new Button();
        btnIptal = new Button();
        lblBilgi = new Label();
        transferGrid = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)dgwStoklar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)transferGrid).BeginInit();
        panel3.SuspendLayout();
        panel1.SuspendLayout();
        SuspendLayout();

        // The box named for brands is the one LoadGroups fills with the group type the stock card
        // keeps as the product group, so its label says so.
        panel3.Text = "Stok";
        panel3.Location = new Point(10, 5);
        panel3.Size = new Size(1265, 55);
        panel3.Controls.AddRange(new Control[] { lblMarkaGrubu, cmbMarkaGrubu, lblUrunGrubu, cmbUrunGrubu });
        lblMarkaGrubu.Text = "Grup";
        lblMarkaGrubu.Location = new Point(10, 24);
        lblMarkaGrubu.AutoSize = true;
        cmbMarkaGrubu.Location = new Point(60, 20);
        cmbMarkaGrubu.Size = new Size(220, 23);
        lblUrunGrubu.Text = "Marka";
        lblUrunGrubu.Location = new Point(300, 24);
        lblUrunGrubu.AutoSize = true;
        cmbUrunGrubu.Location = new Point(355, 20);
        cmbUrunGrubu.Size = new Size(220, 23);

        lblStokListesi.Text = "Stok listesi (aktarılacak ürüne çift tıklayın)";
        lblStokListesi.Location = new Point(10, 68);
        lblStokListesi.AutoSize = true;
        dgwStoklar.Name = "dgwStoklar";
        dgwStoklar.Location = new Point(10, 90);
        dgwStoklar.Size = new Size(1265, 430);
        dgwStoklar.ReadOnly = true;
        dgwStoklar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgwStoklar.MultiSelect = false;
        dgwStoklar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgwStoklar.CellDoubleClick += dgwStoklar_CellDoubleClick;

        panel1.Text = "Aktarım";
        panel1.Location = new Point(10, 530);
        panel1.Size = new Size(1265, 55);
        panel1.Controls.AddRange(new Control[] { btnStokAktar, btnIptal, lblBilgi });
        btnStokAktar.Name = "btnStokAktar";
        btnStokAktar.Text = "Stok Aktar";
        btnStokAktar.Location = new Point(10, 18);
        btnStokAktar.Size = new Size(120, 30);
        btnStokAktar.Click += btnStokAktar_Click;
        btnIptal.Name = "btnIptal";
        btnIptal.Text = "İptal";
        btnIptal.Location = new Point(140, 18);
        btnIptal.Size = new Size(120, 30);
        btnIptal.Click += btnIptal_Click;
        lblBilgi.Location = new Point(280, 25);
        lblBilgi.AutoSize = true;

        transferGrid.Name = "transferGrid";
        transferGrid.Location = new Point(10, 595);
        transferGrid.Size = new Size(1265, 300);
        transferGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        transferGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Miktar", HeaderText = "Miktar" });
        transferGrid.CellFormatting += transferGrid_CellFormatting;
        transferGrid.CellValidating += transferGrid_CellValidating;

        Controls.AddRange(new Control[] { panel3, lblStokListesi, dgwStoklar, panel1, transferGrid });
        ClientSize = new Size(1284, 905);
        Text = "Stok Aktarımı";
        Load += ArrangeLayout;
        ((System.ComponentModel.ISupportInitialize)dgwStoklar).EndInit();
        ((System.ComponentModel.ISupportInitialize)transferGrid).EndInit();
        panel3.ResumeLayout(false);
        panel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
