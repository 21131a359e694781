using System.Collections.Generic; // HashSet<T> için
using System.Windows.Forms; // Form tipi için

// Uygulamada açık olan formları takip eden yardımcı sınıf
internal static class OpenFormTracker
{
    private static bool baslatildi;
    /// <summary>
    /// Because this is a set, adding the same form twice keeps only one entry.
    /// </summary>
    private static readonly HashSet<Form> acikFormlar = new HashSet<Form>();
}
