/*
 * Lets the user pick products from a grid bound to filteredProducts, a BindingList of Clss_Urunler
 * kept alongside the full allProducts list. The constructor shows selectionCheckBox only when
 * secimModu is true, binds the grid, hooks DataBindingComplete and sizes the window. Closing the
 * form runs SaveSettings before the base close handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductPickerForm : BaseForm
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Clss_Urunler selectedProduct;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Action<Clss_Urunler> productSelected;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string searchText;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string lastBarcode;

	private Clss_Urunler currentProduct = new Clss_Urunler();

	private List<Clss_Urunler> allProducts = new List<Clss_Urunler>();

	private BindingList<Clss_Urunler> filteredProducts = new BindingList<Clss_Urunler>();

	private IDataService dataService = SessionStore.GetDataService();

	private ReportViewer reportViewer = new ReportViewer();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool isFirstActivation = true;

	private DataGridView productGrid;

	private Label searchLabel;

	private TextBox searchTextBox;

	private Panel topPanel;

	private Label titleLabel;

	private CheckBox selectionCheckBox;

	private System.ComponentModel.IContainer components = null;

	public ProductPickerForm(bool secimModu = false)
	{
		InitializeComponent();
		selectionCheckBox.Visible = secimModu;
		// A BindingList raises ListChanged, so adding items to or removing them from
		// filteredProducts updates the grid without setting DataSource again.
		productGrid.DataSource = filteredProducts;
		// No empty new-row line appears at the end of the grid, so every row is a real product.
		productGrid.AllowUserToAddRows = false;
		productGrid.DataBindingComplete += ProductGrid_DataBindingComplete;
		reportViewer.SetupFormToScreen(this, 1186.0, 667.0);
	}

	protected override void OnActivated(System.EventArgs e)
	{
		base.OnActivated(e);
	}

	protected override void OnFormClosed(FormClosedEventArgs e)
	{
		// SaveSettings runs before base.OnFormClosed, so it finishes before FormClosed subscribers
		// are called.
		SaveSettings();
		base.OnFormClosed(e);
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
