/*
 * Turns keypad clicks into an amount given and shows the change against the total.
 * WireKeypadEvents routes every key into enteredTextBox, whose TextChanged handler runs
 * UpdateAmounts to reparse _enteredAmount; banknote keys add to that field, so they rely on the
 * handler having run. OK is enabled only while the change is not negative.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

public sealed partial class KeypadAmountDialog
{
    private void SetTotalAmount(decimal amount)
    {
        _totalAmount = amount;
    }

    /// <summary>The program's number culture, the one its amounts are shown in.</summary>
    private CultureInfo ResolveCulture() => ReportViewer.GetCulture();

    private void ApplyButtonStyles()
    {
        foreach (Control control in Controls)
        {
            if (control is Button button)
            {
                button.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
                // Tagged buttons, such as the banknote keys that carry their value in Tag, get a
                // separate colour.
                button.BackColor = button.Tag != null ? Color.Honeydew : Color.WhiteSmoke;
            }
        }
        // Set after the loop so these two colours override the loop's.
        okButton.BackColor = Color.FromArgb(192, 255, 192);
        cancelButton.BackColor = Color.MistyRose;
        Font boxFont = new Font(Font.FontFamily, 16f, FontStyle.Bold);
        totalTextBox.Font = enteredTextBox.Font = changeTextBox.Font = boxFont;
    }

    /// <summary>
    /// Digit keys type into the amount given; a banknote key adds its value to it; "Tam Tutar" gives
    /// the total exactly.
    /// </summary>
    private void WireKeypadEvents()
    {
        // The index is the digit typed, so keyButton10 types 0 and keyButton01 to keyButton09 type
        // 1 to 9.
        Button[] digits = { keyButton10, keyButton01, keyButton02, keyButton03, keyButton04, keyButton05, keyButton06, keyButton07, keyButton08, keyButton09 };
        for (int i = 0; i < digits.Length; i++)
        {
            string digit = i.ToString(CultureInfo.InvariantCulture);
            digits[i].Click += (sender, e) => enteredTextBox.AppendText(digit);
        }
        keyButton11.Click += (sender, e) => enteredTextBox.AppendText("00");
        decimalSeparatorButton.Click += (sender, e) =>
        {
            // A second separator press is ignored, which keeps one separator at most.
            if (!enteredTextBox.Text.Contains(_culture.NumberFormat.NumberDecimalSeparator))
                enteredTextBox.AppendText(_culture.NumberFormat.NumberDecimalSeparator);
        };
        keyButton12.Click += (sender, e) =>
        {
            // The length guard keeps Substring from getting -1 on empty text.
            if (enteredTextBox.TextLength > 0)
                enteredTextBox.Text = enteredTextBox.Text.Substring(0, enteredTextBox.TextLength - 1);
        };
        foreach (Button note in new[] { keyButton13, keyButton14, keyButton15, keyButton16, keyButton17, keyButton18, keyButton19, keyButton20, keyButton21, keyButton22 })
        {
            // Tag is parsed once here, so a non-string or unparsable Tag throws while wiring; with
            // 20 entered, a 50 key sets the text to 70.
            decimal value = decimal.Parse((string)note.Tag, ReportViewer.GetCulture());
            note.Click += (sender, e) => enteredTextBox.Text = (_enteredAmount + value).ToString(_culture);
        }
        functionButton.Click += (sender, e) => enteredTextBox.Text = _totalAmount.ToString(_culture);
        clearButton.Click += (sender, e) => enteredTextBox.Clear();
        enteredTextBox.TextChanged += (sender, e) => UpdateAmounts();
    }

    /// <summary>Reads the amount given and shows the change; nothing typed counts as 0.</summary>
    private void UpdateAmounts()
    {
        // Unparsable text such as a lone separator also counts as 0.
        _enteredAmount = decimal.TryParse(enteredTextBox.Text, NumberStyles.Number, _culture, out decimal entered) ? entered : 0;
        decimal change = _enteredAmount - _totalAmount;
        changeTextBox.Text = change.ToString(StringDecoder.Decode(-1572109215), _culture);
        changeTextBox.ForeColor = change < 0 ? Color.Firebrick : Color.DarkGreen;
        // Total 45.50 and entered 50 give change 4.50 and OK on; entered 40 gives -5.50 and OK
        // off.
        okButton.Enabled = change >= 0;
    }
}
