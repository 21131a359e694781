public static partial class Localization
{
    /// <summary>The text for the key in the current language.</summary>
    public static string emq(string key) => Translator.Translate(key);
}
