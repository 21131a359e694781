using System.Drawing;
using System.Windows.Forms;

public sealed partial class MessageDialog
{
    private void InitializeComponent()
    {
        messageLabel = new Label();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();

        messageLabel.Name = "messageLabel";
        messageLabel.Location = new Point(15, 15);
        messageLabel.Size = new Size(370, 90);
        messageLabel.TextAlign = ContentAlignment.MiddleCenter;
        okButton.Name = "okButton";
        okButton.Text = "Tamam";
        okButton.Location = new Point(185, 120);
        okButton.Size = new Size(95, 30);
        okButton.DialogResult = DialogResult.OK;
        cancelButton.Name = "cancelButton";
        cancelButton.Text = "İptal";
        cancelButton.Location = new Point(290, 120);
        cancelButton.Size = new Size(95, 30);
        cancelButton.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { messageLabel, okButton, cancelButton });
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(400, 165);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Name = "MessageDialog";
        ResumeLayout(false);
    }
}
