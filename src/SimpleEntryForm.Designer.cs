using System.Drawing;
using System.Windows.Forms;

public sealed partial class SimpleEntryForm
{
    private void InitializeComponent()
    {
        fieldLabel = new Label();
        fieldCombo = new ComboBox();
        secondLabel = new Label();
        fieldBox = new TextBox();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();

        fieldLabel.Name = "fieldLabel";
        fieldLabel.Text = "Alan";
        fieldLabel.Location = new Point(15, 18);
        fieldLabel.AutoSize = true;
        fieldCombo.Name = "fieldCombo";
        fieldCombo.Location = new Point(110, 15);
        fieldCombo.Size = new Size(235, 23);
        secondLabel.Name = "secondLabel";
        secondLabel.Text = "Değer";
        secondLabel.Location = new Point(15, 53);
        secondLabel.AutoSize = true;
        fieldBox.Name = "fieldBox";
        fieldBox.Location = new Point(110, 50);
        fieldBox.Size = new Size(235, 23);
        okButton.Name = "okButton";
        okButton.Text = "Tamam";
        okButton.Location = new Point(145, 90);
        okButton.Size = new Size(95, 30);
        okButton.DialogResult = DialogResult.OK;
        cancelButton.Name = "cancelButton";
        cancelButton.Text = "İptal";
        cancelButton.Location = new Point(250, 90);
        cancelButton.Size = new Size(95, 30);
        cancelButton.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { fieldLabel, fieldCombo, secondLabel, fieldBox, okButton, cancelButton });
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(360, 135);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Name = "SimpleEntryForm";
        Text = "Giriş";
        ResumeLayout(false);
        PerformLayout();
    }
}
