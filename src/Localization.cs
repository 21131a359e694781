/// <summary>
/// Texts looked up by key in the current language.
/// </summary>
public static partial class Localization
{
    /// <summary>The key's text in the current language; a key without an entry stays as it is.</summary>
    public static string GetValue(string key) => Translator.Translate(key);
}
