using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Colours a text box: its back colour, and its text colour when one is given.
/// </summary>
public static partial class TextBoxColors
{
    public static void Apply(TextBox box, Color back, Color? fore)
    {
        box.BackColor = back;
        if (fore.HasValue)
            box.ForeColor = fore.Value;
    }
}
