namespace GarneVel
{
    /// <summary>
    /// A user of the program with its rights; 1 means the right is given.
    /// </summary>
    public sealed class Clss_Kullanicilar
    {
        public int pageID { get; set; }
        public string kullaniciAdi { get; set; }
        public string sifre { get; set; }
        public string adSoyad { get; set; }
        public string telefon { get; set; }
        public string eposta { get; set; }
        public string rol { get; set; }
        public int admin { get; set; }
        public int statu { get; set; }
        public int urunGirisi { get; set; }
        public int satisIslemi { get; set; }
    }
}
