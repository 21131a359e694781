using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportPeriodForm
{
	private void InitializeComponent()
	{
		titleLabel = new Label();
		dailyRadioButton = new RadioButton();
		weeklyRadioButton = new RadioButton();
		monthlyRadioButton = new RadioButton();
		yearlyRadioButton = new RadioButton();
		okButton = new Button();
		cancelButton = new Button();
		SuspendLayout();

		ReportViewer.Etiket(titleLabel, "Dönem seçin", 20, 15);
		RadioButton[] buttons = { dailyRadioButton, weeklyRadioButton, monthlyRadioButton, yearlyRadioButton };
		string[] texts = { "Günlük", "Haftalık", "Aylık", "Yıllık" };
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].Text = texts[i];
			buttons[i].SetBounds(20, 45 + 30 * i, 200, 24);
		}
		dailyRadioButton.Checked = true;
		okButton.Text = "Tamam";
		okButton.DialogResult = DialogResult.OK;
		okButton.SetBounds(20, 170, 100, 32);
		cancelButton.Text = "Vazgeç";
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.SetBounds(130, 170, 100, 32);

		Controls.AddRange(new Control[] { titleLabel, dailyRadioButton, weeklyRadioButton, monthlyRadioButton, yearlyRadioButton, okButton, cancelButton });
		AcceptButton = okButton;
		CancelButton = cancelButton;
		ClientSize = new Size(260, 215);
		Text = "Dönem";
		ResumeLayout(false);
		PerformLayout();
	}
}
