/// <summary>
/// Reads single settings from the settings file.
/// </summary>
public static class ControlNames
{
    /// <summary>The chosen language.</summary>
    public static string GetLanguage() => AppPaths.Oku().Dil;

    public static string GetUserType() => AppPaths.Oku().KullaniciTipi;

    public static string GetInfoText() => AppPaths.Oku().BilgiMetni;

    public static bool IsFirstOptionChecked() => AppPaths.Oku().BirinciSecenek;

    public static bool IsSecondOptionChecked() => AppPaths.Oku().IkinciSecenek;

    public static bool IsIndicatorShown() => AppPaths.Oku().GostergeGoster;

    /// <summary>Whether the network time is checked at startup.</summary>
    public static bool hmi() => AppPaths.Oku().AgSaatiKontrol;

    public static bool IsBarcodeColumnShown() => AppPaths.Oku().SepetKolonuGoster;
}
