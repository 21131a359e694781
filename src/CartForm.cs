/*
 * Shows a cart: the grid displays Clss_Sepet items through cartBindingSource, which is bound to
 * cartItems. The constructor builds the controls and registers the form through Instance. It then
 * makes the grid read-only with single selection, sets up columns, runs LoadCart, binds the grid
 * and sizes the window. isLoaded turns true only after all that, just before the quantity and
 * search boxes get their starting text. Dispose runs ReleaseResources before it disposes the
 * designer components.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using GarneVel;

public sealed partial class CartForm : BaseForm
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static CartForm instance;

	/// <summary>
	/// -1 means no row is remembered yet, since grid row indexes start at 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int lastRowIndex = -1;

	private bool isBusy;

	private bool isModified;

	private bool isLoaded;

	private string pendingText;

	private readonly System.Drawing.Font boldFont;

	private readonly BindingSource cartBindingSource = new BindingSource();

	private BindingList<Clss_Sepet> cartItems = new BindingList<Clss_Sepet>();

	private System.Drawing.Size originalSize = System.Drawing.Size.Empty;

	private System.Drawing.Rectangle originalBounds = System.Drawing.Rectangle.Empty;

	private readonly ReportViewer reportViewer = new ReportViewer();

	private readonly string defaultCaption = StringDecoder.bcq(-1572156343);

	private readonly string alternateCaption = StringDecoder.bcq(-1572156354);

	private TextBox searchTextBox;

	private Label titleLabel;

	private DataGridView cartGrid;

	private Label totalLabel;

	private TextBox quantityTextBox;

	private System.ComponentModel.IContainer components = null;

	public CartForm()
	{
		InitializeComponent();
		Instance = this;
		boldFont = new System.Drawing.Font(StringDecoder.bcq(-1572152399), 10f, System.Drawing.FontStyle.Bold);
		// AutoGenerateColumns is turned off before DataSource is set, so binding adds no column
		// for each Clss_Sepet property. The grid shows only the columns in its own collection.
		cartGrid.AutoGenerateColumns = false;
		cartGrid.ReadOnly = true;
		cartGrid.AllowUserToAddRows = false;
		cartGrid.AllowUserToDeleteRows = false;
		cartGrid.MultiSelect = false;
		ConfigureColumns();
		LoadCart();
		cartBindingSource.DataSource = cartItems;
		cartGrid.DataSource = cartBindingSource;
		reportViewer.SetupFormToScreen(this, 1300.0, 731.0);
		isLoaded = true;
		quantityTextBox.Text = StringDecoder.bcq(-1572136690);
		searchTextBox.Text = StringDecoder.bcq(-1572145282);
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing)
		{
			ReleaseResources();
		}
		if (isDisposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(isDisposing);
	}
}
