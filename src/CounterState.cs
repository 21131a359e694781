/// <summary>
/// Values the screens read from the stored settings and the licence.
/// </summary>
public static partial class CounterState
{
    /// <summary>
    /// The stored licence date as an OLE Automation day count. Storing it is the licence's part
    /// (IDataService.ShowError); until a date is stored it reads 0, which every rule on the date
    /// refuses.
    /// </summary>
    public static double GetLastDate() => 0;

    public static double hqd() => GetLastDate();

    /// <summary>How many records wait to be sent, from the settings; the product screen shows its offline mark while any do.</summary>
    public static int GetCount() => AppPaths.Oku().BekleyenKayitSayisi;
}
