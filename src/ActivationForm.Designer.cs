using System.Drawing;
using System.Windows.Forms;

public sealed partial class ActivationForm
{
    private void InitializeComponent()
    {
        headerPanel = new Panel();
        titleLabel = new Label();
        keyLabel = new Label();
        licenseKeyTextBox = new TextBox();
        statusCaptionLabel = new Label();
        statusLabel = new Label();
        expiryCaptionLabel = new Label();
        expiryLabel = new Label();
        activateButton = new Button();
        closeButton = new Button();
        SuspendLayout();

        headerPanel.BackColor = Color.SteelBlue;
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Height = 50;
        titleLabel.Text = "Lisans Etkinleştirme";
        titleLabel.ForeColor = Color.White;
        titleLabel.Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
        titleLabel.Location = new Point(15, 12);
        titleLabel.AutoSize = true;
        headerPanel.Controls.Add(titleLabel);
        keyLabel.Text = "Lisans anahtarı";
        keyLabel.Location = new Point(15, 75);
        keyLabel.AutoSize = true;
        licenseKeyTextBox.Name = "licenseKeyTextBox";
        licenseKeyTextBox.Location = new Point(130, 71);
        licenseKeyTextBox.Size = new Size(320, 23);
        statusCaptionLabel.Text = "Durum";
        statusCaptionLabel.Location = new Point(15, 110);
        statusCaptionLabel.AutoSize = true;
        statusLabel.Name = "statusLabel";
        statusLabel.Location = new Point(130, 110);
        statusLabel.Size = new Size(320, 80);
        expiryCaptionLabel.Text = "Bitiş tarihi";
        expiryCaptionLabel.Location = new Point(15, 200);
        expiryCaptionLabel.AutoSize = true;
        expiryLabel.Name = "expiryLabel";
        expiryLabel.Location = new Point(130, 200);
        expiryLabel.Size = new Size(320, 20);
        activateButton.Name = "activateButton";
        activateButton.Text = "Etkinleştir";
        activateButton.Location = new Point(250, 235);
        activateButton.Size = new Size(95, 30);
        activateButton.Click += ActivateButton_Click;
        closeButton.Name = "closeButton";
        closeButton.Text = "Kapat";
        closeButton.DialogResult = DialogResult.Cancel;
        closeButton.Location = new Point(355, 235);
        closeButton.Size = new Size(95, 30);
        closeButton.Click += (sender, e) => Close();

        Controls.AddRange(new Control[] { headerPanel, keyLabel, licenseKeyTextBox, statusCaptionLabel, statusLabel, expiryCaptionLabel, expiryLabel, activateButton, closeButton });
        CancelButton = closeButton;
        ClientSize = new Size(470, 280);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = "ActivationForm";
        Text = "Lisans";
        Load += (sender, e) => RefreshStatus();
        ResumeLayout(false);
        PerformLayout();
    }
}
