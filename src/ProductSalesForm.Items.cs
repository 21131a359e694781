using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductSalesForm
{
    private List<ProductItem> GetProductItemList() => productItemList;

    /// <summary>Lists the products of the chosen group and brand.</summary>
    private void ListProducts()
    {
        GridHelper.Refill(products, GridHelper.InGroups(dataService.GetProducts(), GridHelper.Chosen(mainGroupComboBox), GridHelper.Chosen(subGroupComboBox)));
    }

    /// <summary>A group box's choice lists its products and their items again.</summary>
    private void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListProducts();
        ListProductItems();
    }

    /// <summary>Lists the items of the listed products: one for each barcode, with the product's prices.</summary>
    private void ListProductItems()
    {
        var listed = new HashSet<string>(products.Select(p => p.stokId.ToString()));
        GetProductItemList().Clear();
        GetProductItemList().AddRange(dataService.GetProductItems().Where(k => listed.Contains(k.stokId)));
        GridHelper.Refill(productItems, GetProductItemList());
    }

    private List<GroupInfo> ReadGroups() => dataService.GetGroups();

    /// <summary>Each grid shows its rows under readable headers, after every rebind.</summary>
    private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
        if (sender == productsGrid)
            GridHelper.ShowColumns(productsGrid, new[] { "barkodNo", "urunAdi", "urunGrubu", "marka", "mevcutStok", "satisFiyati1" },
                new[] { "Barkod", "Ürün adı", "Grup", "Marka", "Stok", "Fiyat" });
        else
            GridHelper.ShowColumns(productItemsGrid, new[] { "barkodNo", "urunAdi", "alisFiyati", "satisFiyati1", "satisFiyati2", "satisFiyati3" },
                new[] { "Barkod", "Ürün adı", "Alış", "Satış 1", "Satış 2", "Satış 3" });
    }
}
