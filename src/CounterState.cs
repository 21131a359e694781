/// <summary>
/// Values the screens read from the stored settings and the licence.
/// </summary>
public static partial class CounterState
{
    /// <summary>
    /// The stored licence date as an OLE Automation day count, read back from its protected form;
    /// 0 while none is stored, which every rule on the date refuses.
    /// </summary>
    public static double GetLastDate()
    {
        string day = ReportViewer.hnr(SessionStore.acu().GetLicenseDay(), StringDecoder.bcq(-1572167043));
        return double.TryParse(day, out double value) ? value : 0;
    }

    public static double hqd() => GetLastDate();

    /// <summary>
    /// The connection type from the settings: 0 the local database, 1 a database server, 2 a
    /// database in a chosen folder.
    /// </summary>
    public static int GetConnectionType() => AppPaths.Oku().BaglantiTuru;

    /// <summary>How many records wait to be sent, from the settings; the product screen shows its offline mark while any do.</summary>
    public static int GetCount() => AppPaths.Oku().BekleyenKayitSayisi;
}
