using System.Windows.Forms;

public sealed partial class ReportOptionsForm2 : BaseForm
{
	private RadioButton dailyRadioButton;

	private RadioButton weeklyRadioButton;

	private RadioButton monthlyRadioButton;

	private RadioButton yearlyRadioButton;

	private Button okButton;

	private Button cancelButton;

	private Label titleLabel;

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Only designer setup; the chosen period is read from the radio buttons.
	/// </summary>
	public ReportOptionsForm2()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(isDisposing);
	}
}
