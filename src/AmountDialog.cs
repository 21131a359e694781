using System;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Asks for an amount against a total: the part of a split payment.
/// </summary>
public sealed partial class AmountDialog : Form
{
    private System.ComponentModel.IContainer components = null;

    /// <summary>The dialog's title, the caption of the amount box, the total shown and a hint under it.</summary>
    public AmountDialog(string title, string caption, string total, string hint)
    {
        InitializeComponent();
        Text = title;
        captionLabel.Text = caption;
        totalLabel.Text = "Toplam: " + total;
        hintLabel.Text = hint;
    }

    /// <summary>The amount typed, in the current culture; 0 when the text is not an amount.</summary>
    public decimal GetAmount()
    {
        return decimal.TryParse(amountTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal amount) ? amount : 0;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
