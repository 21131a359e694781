using System;
using System.Windows.Forms;

public sealed partial class DataEntryForm : BaseForm
{
	private ReportViewer reportViewer = new ReportViewer();

	private TextBox barcodeTextBox;

	private Button saveButton;

	private Label titleLabel;

	private Label nameLabel;

	private Label priceLabel;

	private Label stockLabel;

	private Label barcodeLabel;

	private TextBox nameTextBox;

	private TextBox priceTextBox;

	private TextBox stockTextBox;

	private Label categoryLabel;

	private TextBox categoryTextBox;

	private Label unitLabel;

	private TextBox unitTextBox;

	private Label noteLabel;

	private TextBox noteTextBox;

	private Timer refreshTimer;

	private System.ComponentModel.IContainer components = null;

	public DataEntryForm()
	{
		InitializeComponent();
		reportViewer.dfr(this, 1304.0, 803.0);
	}

	/// <summary>
	/// The base call runs first, so Activated handlers fire before ActivationState.eob, which runs
	/// on every activation, not just the first.
	/// </summary>
	protected override void OnActivated(System.EventArgs e)
	{
		base.OnActivated(e);
		ActivationState.eob();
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
