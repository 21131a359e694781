using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductPickerForm
{
	private async void ProductPickerForm_Load(object sender, EventArgs e)
	{
		allProducts = await Task.Run(() => dataService.GetProducts());
		ApplyFilter();
	}

	private void SearchTextBox_TextChanged(object sender, EventArgs e)
	{
		searchText = searchTextBox.Text.Trim();
		ApplyFilter();
	}

	/// <summary>Lists the products whose name, barcode or stock code holds the search text.</summary>
	private void ApplyFilter()
	{
		string text = searchText ?? string.Empty;
		GridHelper.Refill(filteredProducts, allProducts.Where(p => GridHelper.Matches(p, text)));
	}

	/// <summary>Only the name, barcode, stock and first price are shown, with readable headers.</summary>
	private void ProductGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
	{
		GridHelper.ShowColumns(productGrid, new[] { "barkodNo", "urunAdi", "mevcutStok", "satisFiyati1" }, new[] { "Barkod", "Ürün adı", "Stok", "Fiyat" });
		productGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
	}

	/// <summary>
	/// Keeps the search and the row in hand when the picker closes; with the selection box ticked,
	/// that product is handed to whoever listens.
	/// </summary>
	private void SaveSettings()
	{
		searchText = searchTextBox.Text.Trim();
		selectedProduct = productGrid.CurrentRow?.DataBoundItem as Clss_Urunler;
		lastBarcode = selectedProduct?.barkodNo;
		if (selectionCheckBox.Visible && selectionCheckBox.Checked && selectedProduct != null)
			productSelected?.Invoke(selectedProduct);
	}
}
