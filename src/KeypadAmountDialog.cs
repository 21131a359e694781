/*
 * A WinForms dialog that shows a starting amount beside an entered amount and the change, with a
 * grid of keypad buttons plus OK, clear and cancel buttons. The constructor builds the controls,
 * stores the amount and picks a culture. It formats the displayed values with that culture, then
 * styles the buttons, wires their events and refreshes the amounts.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
public sealed partial class KeypadAmountDialog : BaseForm {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _totalAmount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _enteredAmount;
    private readonly List<Image> _buttonImages = new List<Image>();
    private Button functionButton;
    private readonly CultureInfo _culture;
    private System.ComponentModel.IContainer components = null;
    private Button keyButton01;
    private Button keyButton02;
    private Button keyButton03;
    private Button keyButton04;
    private Button keyButton05;
    private Button keyButton06;
    private Button keyButton07;
    private Button keyButton08;
    private Button keyButton09;
    private Button keyButton10;
    private Button keyButton11;
    private Button keyButton12;
    private Button keyButton13;
    private Button keyButton14;
    private Button keyButton15;
    private Button decimalSeparatorButton;
    private Button keyButton16;
    private Button keyButton17;
    private Button keyButton18;
    private Button keyButton19;
    private Button keyButton20;
    private Button keyButton21;
    private Button keyButton22;
    private TextBox totalTextBox;
    private Label totalLabel;
    private TextBox enteredTextBox;
    private Label enteredLabel;
    private TextBox changeTextBox;
    private Label changeLabel;
    private Button okButton;
    private Button clearButton;
    private Button cancelButton;
    public KeypadAmountDialog(decimal amount)
    {
        InitializeComponent();
        // Enter presses okButton and Escape presses cancelButton, through the standard Form accept
        // and cancel buttons.
        base.AcceptButton = okButton;
        base.CancelButton = cancelButton;
        SetTotalAmount(amount);
        // The culture must be resolved here, before the formatting lines below read _culture.
        _culture = ResolveCulture();
        totalTextBox.Text = amount.ToString(StringDecoder.Decode(-1572109215), _culture);
        changeTextBox.Text = 0.ToString(StringDecoder.Decode(-1572109215), _culture);
        // The decimal key shows the culture's own separator, so a culture that uses a comma shows
        // "," instead of ".".
        decimalSeparatorButton.Text = _culture.NumberFormat.NumberDecimalSeparator;
        ApplyButtonStyles();
        WireKeypadEvents();
        UpdateAmounts();
    }

    protected override void Dispose(bool disposing)
    {
        // The designer container is disposed only on an explicit dispose when a container exists,
        // while the base form is disposed in every case.
        var shouldDispose = disposing && components != null;
        if (shouldDispose)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
