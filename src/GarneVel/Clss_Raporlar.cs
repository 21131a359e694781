using System;

namespace GarneVel
{
    /// <summary>
    /// One row of a sales or movement report: a line of a booked sale with its sale's date, user,
    /// title, payment type and amounts (a sale without lines gives one row of its own).
    /// </summary>
    public sealed class Clss_Raporlar
    {
        public int satisId { get; set; }
        public DateTime tarih { get; set; }
        public string kullanici { get; set; }
        /// <summary>The record's title, its kind; the till books "Satış", and a record without one reads "Satış".</summary>
        public string baslik { get; set; }
        public string urunAdi { get; set; }
        public string barkodNo { get; set; }
        public string urunGrubu { get; set; }
        public string marka { get; set; }
        public decimal adet { get; set; }
        public decimal fiyat { get; set; }
        /// <summary>The line's amount; the paid amount for a sale without lines.</summary>
        public decimal tutar { get; set; }
        /// <summary>The sale's discount, its paid amounts together and the tax its lines hold.</summary>
        public decimal iskonto { get; set; }
        public decimal odenen { get; set; }
        public decimal kdv { get; set; }
        public string odemeTipi { get; set; }
        public string notlar { get; set; }
        public string aciklama { get; set; }
        public int musteriId { get; set; }
    }
}
