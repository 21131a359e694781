using System.Drawing;
using System.Windows.Forms;

public sealed partial class AmountDialog
{
    private Label captionLabel;
    private TextBox amountTextBox;
    private Label totalLabel;
    private Label hintLabel;
    private Button okButton;
    private Button cancelButton;

    private void InitializeComponent()
    {
        captionLabel = new Label();
        amountTextBox = new TextBox();
        totalLabel = new Label();
        hintLabel = new Label();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();

        totalLabel.Name = "totalLabel";
        totalLabel.Location = new Point(20, 15);
        totalLabel.Size = new Size(340, 25);
        totalLabel.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
        captionLabel.Name = "captionLabel";
        captionLabel.Location = new Point(20, 52);
        captionLabel.Size = new Size(120, 23);
        amountTextBox.Name = "amountTextBox";
        amountTextBox.Location = new Point(150, 48);
        amountTextBox.Size = new Size(210, 23);
        hintLabel.Name = "hintLabel";
        hintLabel.Location = new Point(20, 85);
        hintLabel.Size = new Size(340, 40);
        okButton.Name = "okButton";
        okButton.Text = "Tamam";
        okButton.DialogResult = DialogResult.OK;
        okButton.Location = new Point(150, 135);
        okButton.Size = new Size(100, 32);
        cancelButton.Name = "cancelButton";
        cancelButton.Text = "Vazgeç";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(260, 135);
        cancelButton.Size = new Size(100, 32);

        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(380, 185);
        Controls.AddRange(new Control[] { totalLabel, captionLabel, amountTextBox, hintLabel, okButton, cancelButton });
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
        PerformLayout();
    }
}
