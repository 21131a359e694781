using System.Drawing;
using System.Windows.Forms;

public sealed partial class YesNoDialog
{
    private void InitializeComponent()
    {
        yesButton = new Button();
        noButton = new Button();
        SuspendLayout();

        yesButton.Name = "yesButton";
        yesButton.Text = "Evet";
        yesButton.Location = new Point(20, 20);
        yesButton.Size = new Size(110, 35);
        yesButton.DialogResult = DialogResult.Yes;
        yesButton.Click += yesButton_Click;
        noButton.Name = "noButton";
        noButton.Text = "Hayır";
        noButton.Location = new Point(145, 20);
        noButton.Size = new Size(110, 35);
        noButton.DialogResult = DialogResult.No;
        noButton.Click += noButton_Click;

        Controls.AddRange(new Control[] { yesButton, noButton });
        AcceptButton = yesButton;
        CancelButton = noButton;
        ClientSize = new Size(275, 75);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Name = "YesNoDialog";
        Text = "Onay";
        ResumeLayout(false);
    }
}
