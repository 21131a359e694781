using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GarneVel;

public sealed partial class FilterOptionsForm
{
	/// <summary>
	/// Applies only when every box that holds text holds a number; otherwise the box is marked and
	/// the form stays open.
	/// </summary>
	private void applyButton_Click(object sender, EventArgs e)
	{
		TextBox wrong = new[] { minPriceTextBox, maxPriceTextBox, minStockTextBox, maxStockTextBox }
			.FirstOrDefault(box => box.Text.Trim().Length > 0 && Number(box) == null);
		isApplied = wrong == null;
		if (!isApplied)
		{
			headerLabel.Text = Translator.Translate("Sayı girilmeli");
			wrong.Focus();
			return;
		}
		DialogResult = DialogResult.OK;
	}

	private void clearButton_Click(object sender, EventArgs e)
	{
		foreach (TextBox box in new[] { minPriceTextBox, maxPriceTextBox, minStockTextBox, maxStockTextBox })
			box.Clear();
		ascendingRadioButton.Checked = false;
		descendingRadioButton.Checked = false;
	}

	/// <summary>The box's number, or null when it is empty or holds no number.</summary>
	private static decimal? Number(TextBox box)
		=> decimal.TryParse(box.Text.Trim(), NumberStyles.Number, ReportViewer.GetCulture(), out decimal value) ? value : (decimal?)null;

	/// <summary>
	/// The ranges and order as set now, as a step over a product list: price is the first sale
	/// price, an empty box sets no bound, and with neither order chosen the list keeps its order.
	/// </summary>
	public Func<IEnumerable<Clss_Urunler>, IEnumerable<Clss_Urunler>> Filtre()
	{
		decimal? minPrice = Number(minPriceTextBox), maxPrice = Number(maxPriceTextBox);
		decimal? minStock = Number(minStockTextBox), maxStock = Number(maxStockTextBox);
		bool ascending = ascendingRadioButton.Checked, descending = descendingRadioButton.Checked;
		return products =>
		{
			IEnumerable<Clss_Urunler> list = products.Where(p => (minPrice == null || p.satisFiyati1 >= minPrice) && (maxPrice == null || p.satisFiyati1 <= maxPrice)
				&& (minStock == null || p.mevcutStok >= minStock) && (maxStock == null || p.mevcutStok <= maxStock));
			if (ascending)
				return list.OrderBy(p => p.mevcutStok);
			return descending ? list.OrderByDescending(p => p.mevcutStok) : list;
		};
	}
}
