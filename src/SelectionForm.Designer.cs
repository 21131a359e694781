using System.Drawing;
using System.Windows.Forms;

public sealed partial class SelectionForm
{
    private void InitializeComponent()
    {
        headerPanel = new Panel();
        titleLabel = new Label();
        optionsListBox = new ListBox();
        okButton = new Button();
        cancelButton = new Button();
        headerPanel.SuspendLayout();
        SuspendLayout();

        headerPanel.Name = "headerPanel";
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Height = 45;
        headerPanel.BackColor = Color.SteelBlue;
        headerPanel.Controls.Add(titleLabel);
        titleLabel.Name = "titleLabel";
        titleLabel.Text = "Seçiniz";
        titleLabel.Dock = DockStyle.Fill;
        titleLabel.ForeColor = Color.White;
        titleLabel.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
        titleLabel.TextAlign = ContentAlignment.MiddleLeft;
        optionsListBox.Name = "optionsListBox";
        optionsListBox.Location = new Point(15, 60);
        optionsListBox.Size = new Size(300, 200);
        okButton.Name = "okButton";
        okButton.Text = "Tamam";
        okButton.Location = new Point(115, 270);
        okButton.Size = new Size(95, 30);
        okButton.Click += okButton_Click;
        cancelButton.Name = "cancelButton";
        cancelButton.Text = "İptal";
        cancelButton.Location = new Point(220, 270);
        cancelButton.Size = new Size(95, 30);
        cancelButton.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { optionsListBox, okButton, cancelButton, headerPanel });
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(330, 315);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Name = "SelectionForm";
        Text = "Seçim";
        headerPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
