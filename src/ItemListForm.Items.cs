using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ItemListForm
{
    private List<Clss_Urunler> products = new List<Clss_Urunler>();

    /// <summary>
    /// The list is for one group type (the product group when none is given): its groups become
    /// items and the group box's suggestions, and the products are read once.
    /// </summary>
    public void LoadItems(string filter)
    {
        currentGroup.grupTuru = string.IsNullOrEmpty(filter) ? StringDecoder.bcq(-1572100225) : filter;
        items = dataService.GetGroups().Where(g => g.grupTuru == currentGroup.grupTuru).OrderBy(g => g.grupAdi).ToList();
        names = items.Select(g => g.grupAdi).Distinct().ToList();
        groupTextBox.AutoCompleteCustomSource.AddRange(names.ToArray());
        products = dataService.GetProducts();
    }

    /// <summary>The product's group of the list's type: its brand or unit for those types, else its product group.</summary>
    private string GroupOf(Clss_Urunler product)
    {
        if (currentGroup.grupTuru == StringDecoder.bcq(-1572100190))
            return product.marka;
        if (currentGroup.grupTuru == StringDecoder.bcq(-1572100170))
            return product.olcuBirimi;
        return product.urunGrubu;
    }

    private static bool Has(string value, string text) => text.Length == 0 || GridHelper.Has(value, text);

    /// <summary>
    /// Lists the products holding each box's text: the search box in the name, barcode or code, the
    /// code, name and group boxes in their own field.
    /// </summary>
    public void RefreshList()
    {
        string search = searchTextBox.Text.Trim();
        itemsGrid.Rows.Clear();
        foreach (Clss_Urunler product in products.Where(p => GridHelper.Matches(p, search)
            && Has(p.stokKodu, codeTextBox.Text.Trim()) && Has(p.urunAdi, nameTextBox.Text.Trim()) && Has(GroupOf(p), groupTextBox.Text.Trim())))
        {
            int row = itemsGrid.Rows.Add(product.stokKodu, product.urunAdi, GroupOf(product), product.satisFiyati1.ToString("n2", ReportViewer.GetCulture()), ReportViewer.FormatQuantity(product.mevcutStok));
            itemsGrid.Rows[row].Tag = product;
        }
        countLabel.Text = itemsGrid.Rows.Count + " kayıt";
    }

    private void Filter_TextChanged(object sender, EventArgs e) => RefreshList();

    /// <summary>The row in hand is the choice; with none, the grid blinks and the list stays open.</summary>
    private void selectButton_Click(object sender, EventArgs e)
    {
        if (itemsGrid.CurrentRow == null)
        {
            _ = reportViewer.GridBlinker(itemsGrid);
            return;
        }
        DialogResult = DialogResult.OK;
    }

    /// <summary>The chosen product; null when the list was closed without a choice.</summary>
    public object GetChosenProduct() => DialogResult == DialogResult.OK ? itemsGrid.CurrentRow?.Tag as Clss_Urunler : null;
}
