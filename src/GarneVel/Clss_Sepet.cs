namespace GarneVel
{
    /// <summary>
    /// One line of the till's basket: the product rung up, how many (or how much it weighed), its
    /// price and the line's amount.
    /// </summary>
    public sealed class Clss_Sepet
    {
        public int stokId { get; set; }
        public string barkodNo { get; set; }
        public string urunAdi { get; set; }
        public decimal adet { get; set; }
        public decimal fiyat { get; set; }
        public decimal tutar { get; set; }
    }
}
