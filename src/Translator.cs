using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Texts in the current language: a text with an entry is replaced by it, any other stays as it is.
/// </summary>
public static partial class Translator
{
    private static readonly object syncRoot = new object();

    private static Dictionary<string, string> translations = new Dictionary<string, string>(StringComparer.Ordinal);

    private static Dictionary<string, string> reverseTranslations = new Dictionary<string, string>(StringComparer.Ordinal);

    private static Dictionary<string, string> pendingTranslations = new Dictionary<string, string>(StringComparer.Ordinal);

    /// <summary>
    /// The starting language comes from a decoded constant before any language is selected.
    /// </summary>
    private static string currentLanguage = StringDecoder.bcq(-1572108027);

    /// <summary>
    /// A weak table lets closed controls be collected without being removed from this tracking
    /// first.
    /// </summary>
    private static readonly ConditionalWeakTable<Control, object> translatedControls = new ConditionalWeakTable<Control, object>();

    private static readonly ConditionalWeakTable<Control, object> hookedControls = new ConditionalWeakTable<Control, object>();

    public static string Translate(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text;
        lock (syncRoot)
        {
            return translations.TryGetValue(text, out string translated) ? translated : text;
        }
    }

    public static string TranslateMessage(string text) => Translate(text);

    public static string Format(string format, object[] args) => string.Format(Translate(format), args);

    /// <summary>Shows the text, translated, on the control.</summary>
    public static void SetText(Control control, string text)
    {
        control.Text = Translate(text);
        lock (syncRoot)
        {
            translatedControls.Remove(control);
            translatedControls.Add(control, currentLanguage);
        }
    }

    /// <summary>Whether the control's texts are in the current language.</summary>
    internal static bool IsApplied(Control control)
    {
        lock (syncRoot)
        {
            return translatedControls.TryGetValue(control, out object language) && Equals(language, currentLanguage);
        }
    }

    /// <summary>
    /// Translates the texts of the control and of every control inside it. A date picker's text
    /// is its date, not a text to translate (under Mono it reads empty until the picker is shown,
    /// and setting it empty resets the date to now), so it is left alone.
    /// </summary>
    internal static void Apply(Control control)
    {
        if (!(control is DateTimePicker))
            SetText(control, control.Text);
        foreach (Control child in control.Controls)
            Apply(child);
    }

    /// <summary>
    /// Makes the language current; the entries of the one before are dropped, and forms shown
    /// afterwards are translated again.
    /// </summary>
    public static void SetLanguage(string language)
    {
        lock (syncRoot)
        {
            if (language == currentLanguage)
                return;
            currentLanguage = language;
            translations.Clear();
            reverseTranslations.Clear();
            pendingTranslations.Clear();
        }
    }

    /// <summary>Whether the program runs without a valid licence, with what a licence adds left out.</summary>
    public static bool IsLimitedMode() => !LicenseChecker.AddRule();

    public static bool IsTranslated() => IsLimitedMode();

    public static bool bby() => IsLimitedMode();
}
