using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductListForm
{
    /// <summary>Every product with its stock as last read; the stock grid shows those of the chosen groups.</summary>
    private List<Clss_Urunler> stokKartlari = new List<Clss_Urunler>();

    /// <summary>The quantity to transfer for each row of the transfer list.</summary>
    private readonly Dictionary<ProductItem, decimal> aktarimMiktarlari = new Dictionary<ProductItem, decimal>();

    /// <summary>The grids' columns: in the transfer list only the quantity can be typed.</summary>
    private void SetupGridColumns()
    {
        GridHelper.ShowColumns(dgwStoklar, new[] { "stokKodu", "barkodNo", "urunAdi", "urunGrubu", "marka", "olcuBirimi", "mevcutStok" },
            new[] { "Stok kodu", "Barkod", "Ürün adı", "Grup", "Marka", "Birim", "Stok" });
        GridHelper.ShowColumns(transferGrid, new[] { "barkodNo", "urunAdi", "Miktar" }, new[] { "Barkod", "Ürün adı", "Miktar" });
        foreach (DataGridViewColumn column in transferGrid.Columns)
            column.ReadOnly = column.Name != "Miktar";
    }

    /// <summary>Drops the transfer list and its quantities.</summary>
    private void ClearTransferList()
    {
        transferList.Clear();
        aktarimMiktarlari.Clear();
        selectedQuantity = 0m;
        lblBilgi.Text = Translator.Translate("Aktarılacak ürün seçilmedi.");
    }

    /// <summary>Loads the groups into their boxes, then the stock.</summary>
    private async Task LoadGroupsAndStockAsync()
    {
        await LoadGroups();
        await StokYukle();
    }

    private List<GroupInfo> ReadGroups() => dataService.GetGroups();

    private async Task StokYukle()
    {
        stokKartlari = await Task.Run(() => dataService.GetProducts());
        Listele();
    }

    /// <summary>Either group box's choice lists the stock of that group and brand.</summary>
    private void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedGroup = GridHelper.Chosen(cmbMarkaGrubu);
        selectedBrand = GridHelper.Chosen(cmbUrunGrubu);
        Listele();
    }

    private void Listele() => GridHelper.Refill(stockList, GridHelper.InGroups(stokKartlari, selectedGroup, selectedBrand));

    /// <summary>Why the quantity cannot leave this stock, or null when it can.</summary>
    internal static string MiktarHatasi(decimal miktar, decimal stok)
    {
        if (miktar <= 0m)
            return "Miktar sıfırdan büyük olmalı.";
        if (miktar > stok)
            return "Stokta " + ReportViewer.FormatQuantity(stok) + " var, daha fazlası aktarılamaz.";
        return null;
    }

    private void dgwStoklar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.RowIndex < stockList.Count)
            AktarimaEkle(stockList[e.RowIndex], 1m);
    }

    /// <summary>Puts the product in the transfer list with the quantity, or adds the quantity to its row there.</summary>
    private bool AktarimaEkle(Clss_Urunler urun, decimal miktar)
    {
        ProductItem kalem = transferList.FirstOrDefault(k => k.stokId == urun.stokId.ToString());
        decimal toplam = miktar + (kalem != null ? aktarimMiktarlari[kalem] : 0m);
        string hata = MiktarHatasi(toplam, urun.mevcutStok);
        if (hata != null)
        {
            lblBilgi.Text = Translator.Translate(hata);
            return false;
        }
        selectedQuantity = toplam;
        if (kalem == null)
        {
            kalem = new ProductItem { barkodNo = urun.barkodNo, stokId = urun.stokId.ToString(), urunAdi = urun.urunAdi, alisFiyati = urun.alisFiyati,
                satisFiyati1 = urun.satisFiyati1, satisFiyati2 = urun.satisFiyati2, satisFiyati3 = urun.satisFiyati3 };
            aktarimMiktarlari[kalem] = toplam;
            transferList.Add(kalem);
        }
        else
        {
            aktarimMiktarlari[kalem] = toplam;
            transferList.ResetItem(transferList.IndexOf(kalem));
        }
        lblBilgi.Text = urun.urunAdi + ": " + ReportViewer.FormatQuantity(toplam);
        return true;
    }

    /// <summary>The quantity column shows the row's quantity.</summary>
    private void transferGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (transferGrid.Columns[e.ColumnIndex].Name == "Miktar" && e.RowIndex >= 0 && e.RowIndex < transferList.Count
            && aktarimMiktarlari.TryGetValue(transferList[e.RowIndex], out decimal miktar))
        {
            e.Value = ReportViewer.FormatQuantity(miktar);
            e.FormattingApplied = true;
        }
    }

    /// <summary>A typed quantity is kept only when that much is in stock.</summary>
    private void transferGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (transferGrid.Columns[e.ColumnIndex].Name != "Miktar" || !transferGrid.IsCurrentCellInEditMode || e.RowIndex >= transferList.Count)
            return;
        ProductItem kalem = transferList[e.RowIndex];
        Clss_Urunler urun = stokKartlari.FirstOrDefault(u => u.stokId.ToString() == kalem.stokId);
        string hata = !decimal.TryParse(Convert.ToString(e.FormattedValue), NumberStyles.Number, ReportViewer.GetCulture(), out decimal miktar)
            ? "Miktar bir sayı olmalı."
            : MiktarHatasi(miktar, urun != null ? urun.mevcutStok : 0m);
        if (hata != null)
        {
            lblBilgi.Text = Translator.Translate(hata);
            e.Cancel = true;
            return;
        }
        aktarimMiktarlari[kalem] = miktar;
        selectedQuantity = miktar;
    }

    private async void btnStokAktar_Click(object sender, EventArgs e) => await StokAktar();

    private void btnIptal_Click(object sender, EventArgs e) => ClearTransferList();

    /// <summary>
    /// Every row's quantity leaves its product's stock, or, when any stock has become short, none
    /// does; the stock is read again either way.
    /// </summary>
    private async Task<bool> StokAktar()
    {
        if (transferList.Count == 0)
        {
            lblBilgi.Text = Translator.Translate("Aktarılacak ürün seçilmedi.");
            return false;
        }
        Dictionary<int, decimal> miktarlar = transferList.ToDictionary(k => int.Parse(k.stokId), k => aktarimMiktarlari[k]);
        string kullanici = SessionHolder.GetUser()?.kullaniciAdi;
        bool aktarildi = await Task.Run(() => dataService.TransferStock(miktarlar, kullanici));
        if (aktarildi)
            ClearTransferList();
        lblBilgi.Text = Translator.Translate(aktarildi ? "Stok aktarıldı." : "Stok yetmediği için aktarım yapılmadı.");
        await StokYukle();
        return aktarildi;
    }
}
