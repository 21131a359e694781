/*
 * A product record of text fields and decimal stock and price amounts; FilterOptionsForm bounds
 * product lists by satisFiyati1 and mevcutStok and sorts them by mevcutStok.
 */
namespace GarneVel
{
    /// <summary>
    /// A product with its stock and prices; the grids show its properties as columns.
    /// </summary>
    public sealed class Clss_Urunler
    {
        public int stokId { get; set; }
        public string stokKodu { get; set; }
        public string barkodNo { get; set; }
        public string urunAdi { get; set; }
        public string urunGrubu { get; set; }
        public string marka { get; set; }
        public string olcuBirimi { get; set; }
        public string rafNo { get; set; }
        public string kisimNo { get; set; }
        /// <summary>
        /// Compared with the minimum and maximum stock boxes, and used as the sort key when an
        /// order is chosen.
        /// </summary>
        public decimal mevcutStok { get; set; }
        public decimal asgariStok { get; set; }
        public decimal alisFiyati { get; set; }
        public decimal ortalamaMaliyet { get; set; }
        public decimal satisFiyati1 { get; set; }
        public decimal satisFiyati2 { get; set; }
        public decimal satisFiyati3 { get; set; }
        public int kdv { get; set; }
    }
}
