/*
 * Holds default layout values for a sheet of labels. The page is 210 by 297, and each label is
 * 46.4 by 21.2, laid out in 4 columns with every margin and gap at zero. For example, 4 × 46.4 =
 * 185.6 of the 210 width, which leaves 24.4 unused. No printer name is set.
 */
using System.Diagnostics;

public sealed class LabelPageSettings
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float pageWidth = 210f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float pageHeight = 297f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float labelWidth = 46.4f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float labelHeight = 21.2f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int labelColumns = 4;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float leftMargin = 0f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float topMargin = 0f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float columnGap = 0f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float rowGap = 0f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float rightMargin = 0f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string printerName = null;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string defaultTemplate = StringDecoder.bcq(-1572156375);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string defaultFont = StringDecoder.bcq(-1572100666);

}
