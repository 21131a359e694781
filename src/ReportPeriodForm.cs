/*
 * Holds the period dialog's four radio buttons, two buttons and title label; the constructor lays
 * them out, and Baslangic reads the checked button after OK.
 */
using System.Windows.Forms;

public sealed partial class ReportPeriodForm : BaseForm
{
	private RadioButton dailyRadioButton;

	private RadioButton weeklyRadioButton;

	private RadioButton monthlyRadioButton;

	private RadioButton yearlyRadioButton;

	private Button okButton;

	private Button cancelButton;

	private Label titleLabel;

	private System.ComponentModel.IContainer components = null;

	public ReportPeriodForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Frees the container only on explicit disposal.
	/// </summary>
	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(isDisposing);
	}
}
