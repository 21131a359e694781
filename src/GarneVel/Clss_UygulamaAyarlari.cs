namespace GarneVel
{
    /// <summary>
    /// The application settings kept in the JSON settings file next to the executable.
    /// </summary>
    public sealed class Clss_UygulamaAyarlari
    {
        /// <summary>The chosen language: the name of its option in the language form.</summary>
        public string Dil { get; set; } = "radioButton7";
        public string KullaniciTipi { get; set; } = string.Empty;
        public string BilgiMetni { get; set; } = string.Empty;
        public bool BirinciSecenek { get; set; }
        public bool IkinciSecenek { get; set; }
        public bool GostergeGoster { get; set; }
        /// <summary>When set, the network time is checked at startup.</summary>
        public bool AgSaatiKontrol { get; set; }
        public bool SepetKolonuGoster { get; set; }
        /// <summary>Records waiting to be sent; the product screen shows its offline mark while any do.</summary>
        public int BekleyenKayitSayisi { get; set; }
        /// <summary>0 the local database, 1 a database server, 2 a database in a chosen folder.</summary>
        public int BaglantiTuru { get; set; }
        /// <summary>The folder of the database file; empty means the program's folder.</summary>
        public string VeriKlasoru { get; set; } = string.Empty;
        /// <summary>The serial port of the till's scale (e.g. /dev/ttyUSB0 or COM3); empty when there is no scale.</summary>
        public string TeraziPortu { get; set; } = string.Empty;
        /// <summary>The scale port's speed in baud.</summary>
        public int TeraziHizi { get; set; } = 9600;
    }
}
