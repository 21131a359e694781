using System.Drawing;
using System.Windows.Forms;

public sealed partial class ProductBarcodesForm
{
    private void InitializeComponent()
    {
        grpBarcodes = new GroupBox();
        dgvBarcodes = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)dgvBarcodes).BeginInit();
        grpBarcodes.SuspendLayout();
        SuspendLayout();

        grpBarcodes.Text = "Barkodlar";
        grpBarcodes.Dock = DockStyle.Fill;
        grpBarcodes.Padding = new Padding(8);
        grpBarcodes.Controls.Add(dgvBarcodes);
        dgvBarcodes.Dock = DockStyle.Fill;

        Controls.Add(grpBarcodes);
        ClientSize = new Size(520, 420);
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = false;
        Shown += (s, e) => SetupBarcodeGrid();
        ((System.ComponentModel.ISupportInitialize)dgvBarcodes).EndInit();
        grpBarcodes.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>The grid is read only, with readable headers; the product's stock id is not shown.</summary>
    private void SetupBarcodeGrid()
    {
        dgvBarcodes.ReadOnly = true;
        dgvBarcodes.AllowUserToAddRows = false;
        dgvBarcodes.RowHeadersVisible = false;
        dgvBarcodes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        string[] names = { "beden", "renk", "barkodNo" };
        string[] headers = { "Beden", "Renk", "Barkod" };
        foreach (DataGridViewColumn column in dgvBarcodes.Columns)
        {
            int index = System.Array.IndexOf(names, column.DataPropertyName);
            column.Visible = index >= 0;
            if (index >= 0)
                column.HeaderText = Translator.Translate(headers[index]);
        }
    }

    /// <summary>The form is titled with the product it lists.</summary>
    private void ShowProduct(GarneVel.Clss_Urunler product)
    {
        this.product = product;
        Text = Translator.Translate("Barkodlar") + " - " + product.urunAdi;
        grpBarcodes.Text = product.urunAdi;
        initialized = true;
    }
}
