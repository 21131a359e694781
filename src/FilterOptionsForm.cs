/*
 * Offers filter choices: ascending or descending sort, minimum and maximum boxes for price and
 * stock, and apply, clear and cancel buttons, plus an isApplied flag. The constructor only builds
 * the designer controls. Dispose releases designer components when isDisposing is true.
 */
using System.Windows.Forms;

public sealed partial class FilterOptionsForm : BaseForm
{
	private Panel headerPanel;

	private Label headerLabel;

	private bool isApplied;

	private GroupBox sortGroupBox;

	private RadioButton ascendingRadioButton;

	private RadioButton descendingRadioButton;

	private GroupBox rangeGroupBox;

	private Label minPriceLabel;

	private TextBox minPriceTextBox;

	private Label maxPriceLabel;

	private TextBox maxPriceTextBox;

	private Label minStockLabel;

	private TextBox minStockTextBox;

	private Label maxStockLabel;

	private TextBox maxStockTextBox;

	private Button applyButton;

	private Button clearButton;

	private Button cancelButton;

	private System.ComponentModel.IContainer components = null;

	public FilterOptionsForm()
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
