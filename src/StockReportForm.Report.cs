using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class StockReportForm
{
    /// <summary>Every product as last read; the report lists those of the chosen groups.</summary>
    private List<Clss_Urunler> tumurunler = new List<Clss_Urunler>();

    /// <summary>The ranges and order last applied in the filter options; at first it lets every product through.</summary>
    private Func<IEnumerable<Clss_Urunler>, IEnumerable<Clss_Urunler>> filtre = urunler => urunler;

    /// <summary>The items' grid: read-only, numbered rows, the cell in hand lit.</summary>
    private void stoklistesinibicimle()
    {
        stoklistesi.ReadOnly = true;
        stoklistesi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        stoklistesi.RowHeadersWidth = 60;
        stoklistesi.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
    }

    /// <summary>The columns each grid shows; the four prices carry the four option texts.</summary>
    private void kolonayarlari()
    {
        GridHelper.ShowColumns(urunlistesi, new[] { "stokKodu", "barkodNo", "urunAdi", "urunGrubu", "marka", "olcuBirimi", "mevcutStok", "asgariStok", "satisFiyati1" },
            new[] { "Stok kodu", "Barkod", "Ürün adı", "Grup", "Marka", "Birim", "Stok", "Asgari stok", "Fiyat" });
        GridHelper.ShowColumns(stoklistesi, new[] { "barkodNo", "urunAdi", "alisFiyati", "satisFiyati1", "satisFiyati2", "satisFiyati3" },
            new[] { "Barkod", "Ürün adı" }.Concat(secenekler).ToArray());
    }

    /// <summary>Loads the groups into their boxes, then the products and their items.</summary>
    private async Task urunleriyukleAsync()
    {
        await GruplariYukleAsync();
        tumurunler = await Task.Run(() => veriservisi.GetProducts());
        tumkalemler = await Task.Run(() => veriservisi.GetProductItems());
        Listele();
    }

    private List<GroupInfo> gruplarigetir() => veriservisi.GetGroups();

    /// <summary>Either group box's choice lists that group's stock.</summary>
    private void grup_SelectedIndexChanged(object sender, EventArgs e) => Listele();

    /// <summary>Lists the products of the chosen groups through the filter options, their items, and their total stock.</summary>
    private void Listele()
    {
        List<Clss_Urunler> liste = filtre(GridHelper.InGroups(tumurunler, GridHelper.Chosen(cmbgrup1), GridHelper.Chosen(cmbgrup2))).ToList();
        GridHelper.Refill(urunler, liste);
        var listelenen = new HashSet<string>(liste.Select(u => u.stokId.ToString()));
        GridHelper.Refill(kalemler, tumkalemler.Where(k => listelenen.Contains(k.stokId)));
        label4.Text = Translator.Translate("Toplam stok") + ": " + ReportViewer.FormatQuantity(liste.Sum(u => u.mevcutStok));
    }

    /// <summary>Opens the filter options; what is applied there filters and orders the list.</summary>
    private void button1_Click(object sender, EventArgs e)
    {
        using (var secenek = new FilterOptionsForm())
        {
            if (secenek.ShowDialog(this) == DialogResult.OK)
                SecenekleriUygula(secenek);
        }
    }

    private void SecenekleriUygula(FilterOptionsForm secenek)
    {
        filtre = secenek.Filtre();
        Listele();
    }

    /// <summary>Numbers the rows in the row headers.</summary>
    private void stoklistesi_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.ColumnIndex != -1 || e.RowIndex < 0)
            return;
        e.PaintBackground(e.CellBounds, true);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor,
            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        e.Handled = true;
    }

    private void stoklistesi_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            stoklistesi[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.LightYellow;
    }

    private void stoklistesi_CellLeave(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.RowIndex < stoklistesi.RowCount && e.ColumnIndex >= 0)
            stoklistesi[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Empty;
    }

    /// <summary>An edit is committed as soon as it starts, so the list holds it at once.</summary>
    private void stoklistesi_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
        if (stoklistesi.IsCurrentCellDirty)
            stoklistesi.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }
}
