using System.Drawing;
using System.Windows.Forms;

public sealed partial class KeypadAmountDialog
{
    private void InitializeComponent()
    {
        keyButton01 = new Button();
        keyButton02 = new Button();
        keyButton03 = new Button();
        keyButton04 = new Button();
        keyButton05 = new Button();
        keyButton06 = new Button();
        keyButton07 = new Button();
        keyButton08 = new Button();
        keyButton09 = new Button();
        keyButton10 = new Button();
        keyButton11 = new Button();
        keyButton12 = new Button();
        keyButton13 = new Button();
        keyButton14 = new Button();
        keyButton15 = new Button();
        keyButton16 = new Button();
        keyButton17 = new Button();
        keyButton18 = new Button();
        keyButton19 = new Button();
        keyButton20 = new Button();
        keyButton21 = new Button();
        keyButton22 = new Button();
        decimalSeparatorButton = new Button();
        functionButton = new Button();
        totalLabel = new Label();
        totalTextBox = new TextBox();
        enteredLabel = new Label();
        enteredTextBox = new TextBox();
        changeLabel = new Label();
        changeTextBox = new TextBox();
        okButton = new Button();
        clearButton = new Button();
        cancelButton = new Button();
        SuspendLayout();

        totalLabel.Text = "Toplam";
        totalLabel.Location = new Point(20, 20);
        totalLabel.Size = new Size(120, 30);
        totalTextBox.Name = "totalTextBox";
        totalTextBox.Location = new Point(150, 15);
        totalTextBox.Size = new Size(250, 30);
        totalTextBox.ReadOnly = true;
        enteredLabel.Text = "Verilen";
        enteredLabel.Location = new Point(20, 60);
        enteredLabel.Size = new Size(120, 30);
        enteredTextBox.Name = "enteredTextBox";
        enteredTextBox.Location = new Point(150, 55);
        enteredTextBox.Size = new Size(250, 30);
        changeLabel.Text = "Para Üstü";
        changeLabel.Location = new Point(20, 100);
        changeLabel.Size = new Size(120, 30);
        changeTextBox.Name = "changeTextBox";
        changeTextBox.Location = new Point(150, 95);
        changeTextBox.Size = new Size(250, 30);
        changeTextBox.ReadOnly = true;

        // Digits 7 8 9 / 4 5 6 / 1 2 3 / 0 00 and the separator, with the backspace key beside them.
        Button[] digits = { keyButton07, keyButton08, keyButton09, keyButton04, keyButton05, keyButton06, keyButton01, keyButton02, keyButton03, keyButton10, keyButton11, decimalSeparatorButton };
        string[] digitTexts = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", "00", "," };
        for (int i = 0; i < digits.Length; i++)
        {
            digits[i].Text = digitTexts[i];
            digits[i].Location = new Point(20 + i % 3 * 80, 145 + i / 3 * 65);
            digits[i].Size = new Size(75, 60);
        }
        keyButton12.Text = "Sil";
        keyButton12.Location = new Point(260, 145);
        keyButton12.Size = new Size(140, 60);
        functionButton.Name = "functionButton";
        functionButton.Text = "Tam Tutar";
        functionButton.Location = new Point(260, 210);
        functionButton.Size = new Size(140, 60);
        clearButton.Name = "clearButton";
        clearButton.Text = "Temizle";
        clearButton.Location = new Point(260, 275);
        clearButton.Size = new Size(140, 60);

        // Banknotes and coins: each adds its value to the amount given.
        Button[] notes = { keyButton13, keyButton14, keyButton15, keyButton16, keyButton17, keyButton18, keyButton19, keyButton20, keyButton21, keyButton22 };
        string[] noteTexts = { "0,50", "1", "5", "10", "20", "50", "100", "200", "500", "1000" };
        for (int i = 0; i < notes.Length; i++)
        {
            notes[i].Text = noteTexts[i];
            notes[i].Tag = noteTexts[i];
            notes[i].Location = new Point(420 + i % 2 * 105, 15 + i / 2 * 65);
            notes[i].Size = new Size(100, 60);
        }

        okButton.Name = "okButton";
        okButton.Text = "Tamam";
        okButton.DialogResult = DialogResult.OK;
        okButton.Location = new Point(20, 420);
        okButton.Size = new Size(300, 50);
        cancelButton.Name = "cancelButton";
        cancelButton.Text = "Vazgeç";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(330, 420);
        cancelButton.Size = new Size(300, 50);

        ClientSize = new Size(650, 490);
        Controls.AddRange(new Control[] { totalLabel, totalTextBox, enteredLabel, enteredTextBox, changeLabel, changeTextBox, keyButton12, functionButton, clearButton, okButton, cancelButton });
        Controls.AddRange(digits);
        Controls.AddRange(notes);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Para Üstü";
        ResumeLayout(false);
        PerformLayout();
    }
}
