using System.Drawing;
using System.Windows.Forms;

public sealed partial class MessageForm
{
	private void InitializeComponent()
	{
		titleLabel = new Label();
		listButton = new Button();
		closeButton = new Button();
		SuspendLayout();

		titleLabel.Name = "titleLabel";
		titleLabel.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
		titleLabel.Location = new Point(15, 15);
		titleLabel.Size = new Size(370, 40);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		listButton.Name = "listButton";
		listButton.Location = new Point(15, 75);
		listButton.Size = new Size(180, 40);
		listButton.DialogResult = DialogResult.OK;
		closeButton.Name = "closeButton";
		closeButton.Text = "Kapat";
		closeButton.Location = new Point(205, 75);
		closeButton.Size = new Size(180, 40);
		closeButton.DialogResult = DialogResult.Cancel;

		Controls.AddRange(new Control[] { titleLabel, listButton, closeButton });
		AcceptButton = listButton;
		CancelButton = closeButton;
		ClientSize = new Size(400, 135);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		StartPosition = FormStartPosition.CenterScreen;
		Name = "MessageForm";
		ResumeLayout(false);
	}
}
