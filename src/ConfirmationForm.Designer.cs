using System.Drawing;
using System.Windows.Forms;

public sealed partial class ConfirmationForm
{
    private void InitializeComponent()
    {
        headerPanel = new Panel();
        titleLabel = new Label();
        messageLabel = new Label();
        optionCheckBox = new CheckBox();
        confirmButton = new Button();
        cancelButton = new Button();
        SuspendLayout();

        headerPanel.BackColor = Color.SteelBlue;
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Height = 50;
        titleLabel.Text = "Yıllık Arşiv";
        titleLabel.ForeColor = Color.White;
        titleLabel.Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
        titleLabel.Location = new Point(15, 12);
        titleLabel.AutoSize = true;
        headerPanel.Controls.Add(titleLabel);
        messageLabel.Text = "Bugünün tarihine kadar olan kayıtlar arşivlensin mi?";
        messageLabel.Location = new Point(15, 70);
        messageLabel.Size = new Size(430, 40);
        optionCheckBox.Name = "optionCheckBox";
        optionCheckBox.Text = "Bu yıl bir daha gösterme";
        optionCheckBox.Location = new Point(15, 115);
        optionCheckBox.Size = new Size(300, 24);
        confirmButton.Name = "confirmButton";
        confirmButton.Text = "Evet";
        confirmButton.DialogResult = DialogResult.Yes;
        confirmButton.Location = new Point(240, 150);
        confirmButton.Size = new Size(95, 30);
        cancelButton.Name = "cancelButton";
        cancelButton.Text = "Hayır";
        cancelButton.DialogResult = DialogResult.No;
        cancelButton.Location = new Point(345, 150);
        cancelButton.Size = new Size(95, 30);

        Controls.AddRange(new Control[] { headerPanel, messageLabel, optionCheckBox, confirmButton, cancelButton });
        AcceptButton = confirmButton;
        CancelButton = cancelButton;
        ClientSize = new Size(460, 195);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Name = "ConfirmationForm";
        Text = "Arşiv";
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>Whether the user asked not to be shown the prompt again.</summary>
    public bool DontShowAgain() => optionCheckBox.Checked;
}
