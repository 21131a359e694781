using System.Drawing;
using System.Windows.Forms;

public sealed partial class SyncForm
{
    private void InitializeComponent()
    {
        headerPanel = new Panel();
        titleLabel = new Label();
        messageLabel = new Label();
        updateButton = new Button();
        laterButton = new Button();
        SuspendLayout();

        headerPanel.BackColor = Color.SteelBlue;
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Height = 50;
        titleLabel.Text = "Güncelleme";
        titleLabel.ForeColor = Color.White;
        titleLabel.Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
        titleLabel.Location = new Point(15, 12);
        titleLabel.AutoSize = true;
        headerPanel.Controls.Add(titleLabel);
        messageLabel.Text = "Lisans ve sürüm bilgisi sunucudan denetlenir.";
        messageLabel.Location = new Point(15, 70);
        messageLabel.Size = new Size(430, 40);
        updateButton.Name = "updateButton";
        updateButton.Text = "Denetle";
        updateButton.Location = new Point(240, 120);
        updateButton.Size = new Size(95, 30);
        updateButton.Click += UpdateButton_Click;
        laterButton.Name = "laterButton";
        laterButton.Text = "Sonra";
        laterButton.DialogResult = DialogResult.Cancel;
        laterButton.Location = new Point(345, 120);
        laterButton.Size = new Size(95, 30);
        laterButton.Click += (sender, e) => Close();

        Controls.AddRange(new Control[] { headerPanel, messageLabel, updateButton, laterButton });
        CancelButton = laterButton;
        ClientSize = new Size(460, 165);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = "SyncForm";
        Text = "Güncelleme";
        ResumeLayout(false);
        PerformLayout();
    }
}
