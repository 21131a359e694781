/*
 * Lets the user enter products by typing barcode, name, price, stock, category and unit.
 * SaveButton_Click turns these into a Clss_Urunler and passes it to SaveProduct on the session's
 * data service, using StockCardForm's helpers to read and check the values. Activation also calls
 * ActivationState.eob after the base handler.
 */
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
		reportViewer.SetupFormToScreen(this, 1304.0, 803.0);
	}

	protected override void OnActivated(System.EventArgs e)
	{
		base.OnActivated(e);
		// base.OnActivated runs first, so Activated subscribers are notified before this call.
		ActivationState.eob();
	}

	/// <summary>
	/// "Kaydet" stores a product from the boxes as the stock card does (a name is needed, numbers
	/// are checked), then empties the boxes for the next one.
	/// </summary>
	private void SaveButton_Click(object sender, EventArgs e)
	{
		TextBox invalid = null;
		// Both boxes are read before CanSave runs, so a bad value in either one reaches CanSave
		// through invalid, which starts as null.
		decimal price = StockCardForm.Read(priceTextBox, ref invalid);
		decimal stock = StockCardForm.Read(stockTextBox, ref invalid);
		if (!StockCardForm.CanSave(this, nameTextBox, invalid))
			return;
		// The text fields are trimmed before saving, so a name typed as "  Tea " is stored as
		// "Tea".
		GarneVel.SessionStore.GetDataService().SaveProduct(new GarneVel.Clss_Urunler { barkodNo = barcodeTextBox.Text.Trim(), urunAdi = nameTextBox.Text.Trim(),
			satisFiyati1 = price, mevcutStok = stock, urunGrubu = categoryTextBox.Text.Trim(), olcuBirimi = unitTextBox.Text.Trim() });
		foreach (TextBox box in new[] { barcodeTextBox, nameTextBox, priceTextBox, stockTextBox, categoryTextBox, unitTextBox, noteTextBox })
			box.Clear();
		// Focus goes back to the barcode box so the next product can be entered straight away.
		barcodeTextBox.Focus();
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
