/// <summary>
/// The texts a TaskProgressForm shows for one job.
/// </summary>
public sealed partial class StringSettings
{
    /// <summary>
    /// Kept untranslated; each getter translates on every call, so a language set after
    /// construction still takes effect.
    /// </summary>
    private readonly string title, heading, description;

    /// <summary>
    /// Private, so instances come only from the three static factories below.
    /// </summary>
    private StringSettings(string title, string heading, string description)
    {
        this.title = title;
        this.heading = heading;
        this.description = description;
    }

    public static StringSettings CreateDefault() => new StringSettings("İşlem", "İşlem sürüyor...", "Lütfen bekleyin.");

    public static StringSettings GetExportTitle() => new StringSettings("Excel'e Aktar", "Ürünler Excel dosyasına yazılıyor...", "Dosya hazırlanıyor, lütfen bekleyin.");

    public static StringSettings GetImportTitle() => new StringSettings("Excel'den Al", "Ürünler Excel dosyasından okunuyor...", "Satırlar okunup kaydediliyor, lütfen bekleyin.");

    /// <summary>
    /// An empty or null text is returned as it is, without a lookup.
    /// </summary>
    public string GetTitle() => Translator.Translate(title);

    public string GetHeading() => Translator.Translate(heading);

    public string GetDescription() => Translator.Translate(description);

    /// <summary>
    /// These four texts are fixed and shared by every job; with no entry in the current language,
    /// each comes back as written.
    /// </summary>
    public string GetCompletedText() => Translator.Translate("İşlem tamamlandı.");

    public string GetFailedText() => Translator.Translate("İşlem tamamlanamadı.");

    public string GetCancelledText() => Translator.Translate("İşlem iptal edildi.");

    public string GetErrorText() => Translator.Translate("Hata");
}
