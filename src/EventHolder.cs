using System.Windows.Forms;

public static partial class EventHolder
{
    /// <summary>Selects the text in the combo, adding it first when the list lacks it; an empty text leaves the combo as it is.</summary>
    public static void SelectOrAddText(ComboBox combo, string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        if (!combo.Items.Contains(text))
            combo.Items.Add(text);
        combo.SelectedItem = text;
    }
}
