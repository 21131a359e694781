using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarneVel;

public sealed partial class BarcodeListForm
{
	private void InitializeComponent()
	{
		titleLabel = new Label();
		barcodeGrid = new DataGridView();
		((System.ComponentModel.ISupportInitialize)barcodeGrid).BeginInit();
		SuspendLayout();

		titleLabel.Dock = DockStyle.Top;
		titleLabel.Height = 40;
		titleLabel.Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
		titleLabel.TextAlign = ContentAlignment.MiddleLeft;
		titleLabel.Padding = new Padding(8, 0, 0, 0);
		barcodeGrid.Dock = DockStyle.Fill;
		barcodeGrid.ReadOnly = true;
		barcodeGrid.AllowUserToAddRows = false;
		barcodeGrid.RowHeadersVisible = false;
		barcodeGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		barcodeGrid.Columns.Add("barkodNo", "Barkod");
		barcodeGrid.Columns.Add("beden", "Beden");
		barcodeGrid.Columns.Add("renk", "Renk");

		Controls.Add(barcodeGrid);
		Controls.Add(titleLabel);
		ClientSize = new Size(489, 754);
		StartPosition = FormStartPosition.CenterParent;
		Text = "Barkod Listesi";
		((System.ComponentModel.ISupportInitialize)barcodeGrid).EndInit();
		ResumeLayout(false);
	}

	/// <summary>The item whose barcodes are listed.</summary>
	private void Populate(string name)
	{
		itemName = name;
		titleLabel.Text = name;
	}

	/// <summary>One row per barcode, in the order given.</summary>
	private void Populate(List<Clss_Barkodlar> list)
	{
		barcodes = list;
		barcodeGrid.Rows.Clear();
		foreach (Clss_Barkodlar barcode in barcodes)
			barcodeGrid.Rows.Add(barcode.barkodNo, barcode.beden, barcode.renk);
		isFirstLoad = false;
	}
}
