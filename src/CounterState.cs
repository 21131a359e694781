public static partial class CounterState
{
    /// <summary>How many records wait to be sent, from the settings; the product screen shows its offline mark while any do.</summary>
    public static int GetCount() => AppPaths.Oku().BekleyenKayitSayisi;
}
