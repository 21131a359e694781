/*
 * Builds a stock count in the grid's bound row list. Each Add click parses the typed quantity and
 * adds it to the product's row; that row is made on the first count, with the program's stock and
 * the next sequence number. Save hands a copy of the rows to the data service, then empties the
 * list and restarts numbering.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GarneVel;

public sealed partial class RecordListForm
{
    /// <summary>The count's difference: what was counted less what the program holds.</summary>
    internal static decimal Fark(StockCountRow row) => row.sayilanStok - row.programStok;

    /// <summary>The count's rows show the product, the two stocks and their difference.</summary>
    private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
        GridHelper.ShowColumns(dataGridView1, new[] { "siraNo", "barkodNo", "urunAdi", "stokKodu", "olcuBirimi", "programStok", "sayilanStok", "fark" },
            new[] { "Sıra", "Barkod", "Ürün adı", "Stok kodu", "Birim", "Program stoku", "Sayılan", "Fark" });
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // The quantity is parsed with the report viewer's culture, so its separators follow that
        // culture; text that is no number stops here before any lookup.
        if (!decimal.TryParse(textBox2.Text.Trim(), NumberStyles.Number, ReportViewer.GetCulture(), out decimal sayilan))
        {
            label3.Text = Translator.Translate("Sayılan miktar bir sayı olmalı.");
            return;
        }
        // The boxes are cleared only after a successful count, so a rejected entry stays on screen
        // to be corrected.
        if (SayimaEkle(textBox1.Text.Trim(), sayilan))
        {
            textBox1.Clear();
            textBox2.Clear();
            textBox1.Focus();
        }
    }

    /// <summary>
    /// Counts the quantity for the product with the barcode: a product counted before gets it added
    /// to its row, any other a new row with the program's stock beside it.
    /// </summary>
    private bool SayimaEkle(string barkod, decimal sayilan)
    {
        // Zero passes, so counting 0 against a program stock of 5 still makes a row with a
        // difference of -5.
        if (sayilan < 0m)
        {
            label3.Text = Translator.Translate("Sayılan miktar eksi olamaz.");
            return false;
        }
        Clss_Urunler urun = barkod.Length == 0 ? null : dataService.FindProductByBarcode(barkod);
        if (urun == null)
        {
            label3.Text = Translator.Translate("Bu barkodla ürün bulunamadı.");
            return false;
        }
        StockCountRow row = countRows.FirstOrDefault(r => r.stokId == urun.stokId);
        if (row == null)
        {
            // The program stock is taken once, when the row is made; later counts of the product
            // leave it unchanged.
            row = new StockCountRow
            {
                siraNo = ++sayi, stokId = urun.stokId, barkodNo = urun.barkodNo, urunAdi = urun.urunAdi, stokKodu = urun.stokKodu,
                urunGrubu = urun.urunGrubu, marka = urun.marka, olcuBirimi = urun.olcuBirimi, programStok = urun.mevcutStok, sayildi = 1,
            };
            countRows.Add(row);
        }
        // Counts accumulate: with program stock 10, counting 4 and then 3 gives 7 counted and a
        // difference of -3.
        row.sayilanStok += sayilan;
        row.fark = Fark(row);
        countRows.ResetItem(countRows.IndexOf(row));
        label3.Text = row.urunAdi + ": " + Translator.Translate("sayılan") + " " + ReportViewer.FormatQuantity(row.sayilanStok)
            + ", " + Translator.Translate("fark") + " " + ReportViewer.FormatQuantity(row.fark);
        return true;
    }

    private void button2_Click(object sender, EventArgs e)
    {
        // Removing a row leaves the sequence counter as it is, so the next new row still takes the
        // following number.
        if (dataGridView1.CurrentRow?.DataBoundItem is StockCountRow row)
            countRows.Remove(row);
    }

    private void button3_Click(object sender, EventArgs e) => SayimiKaydet();

    /// <summary>Records the count with each row's difference, then starts a new count.</summary>
    private int SayimiKaydet()
    {
        if (countRows.Count == 0)
        {
            label3.Text = Translator.Translate("Sayılan ürün yok.");
            return 0;
        }
        int sayimId = dataService.SaveStockCount(countRows.ToList(), SessionHolder.GetUser()?.kullaniciAdi);
        // The message is built before the list is cleared because it reads the row count and the
        // summed differences.
        label3.Text = Translator.Translate("Sayım kaydedildi") + ": " + countRows.Count + " " + Translator.Translate("ürün") + ", "
            + Translator.Translate("toplam fark") + " " + ReportViewer.FormatQuantity(countRows.Sum(r => r.fark));
        countRows.Clear();
        // The next count numbers its rows from 1 again.
        sayi = 0;
        return sayimId;
    }
}
