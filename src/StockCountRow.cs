/*
 * Plain data row with settable properties and no logic: four int identifiers counting siraNo,
 * several text fields and three decimal quantities. Nothing in the class ties fark to programStok
 * or sayilanStok, so whoever fills the row sets each value.
 */
using System.Windows.Forms;

public sealed class StockCountRow
{
    public StockCountRow()
    {
    }

    public int siraNo { get; set; }
    public int sayimDetayId { get; set; }
    public int sayimId { get; set; }
    public int stokId { get; set; }
    public string barkodNo { get; set; }
    public string urunAdi { get; set; }
    public string stokKodu { get; set; }
    public string urunGrubu { get; set; }
    public string marka { get; set; }
    public string olcuBirimi { get; set; }
    public decimal programStok { get; set; }
    public decimal sayilanStok { get; set; }
    public decimal fark { get; set; }
    public string renk { get; set; }
    public string beden { get; set; }
    public int sayildi { get; set; }
}
