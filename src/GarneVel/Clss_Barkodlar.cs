namespace GarneVel
{
    /// <summary>
    /// One barcode of a product, with its size and colour.
    /// </summary>
    public sealed class Clss_Barkodlar
    {
        public string stokId { get; set; }
        public string beden { get; set; }
        public string renk { get; set; }
        public string barkodNo { get; set; }
    }
}
