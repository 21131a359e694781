/*
 * Shows the barcodes of one named item, built from a name and a Clss_Barkodlar list given to the
 * constructor. The constructor builds the designer controls, passes the name to Populate, sizes
 * the window through reportViewer, and then hands Populate a copy of the list. dataService and
 * reportViewer already exist by then, because field initializers run before the constructor body.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using GarneVel;

public sealed partial class BarcodeListForm : BaseForm
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string itemName;

	private Button addButton;

	private Button deleteButton;

	private DataGridView barcodeGrid;

	private Button saveButton;

	private TextBox barcodeTextBox;

	private ImageList iconImageList;

	private Label titleLabel;

	private TextBox searchTextBox;

	private ContextMenuStrip gridContextMenu;

	private ToolStripMenuItem copyMenuItem;

	private ToolStripMenuItem removeMenuItem;

	private IDataService dataService = SessionStore.GetDataService();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<Clss_Barkodlar> barcodes = new List<Clss_Barkodlar>();

	private ReportViewer reportViewer = new ReportViewer();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool isFirstLoad = true;

	private System.ComponentModel.IContainer components = null;

	public BarcodeListForm(string isim, List<Clss_Barkodlar> barkodlar)
	{
		InitializeComponent();
		Populate(isim);
		reportViewer.SetupFormToScreen(this, 505.0, 793.0);
		// Select with an identity lambda followed by ToList gives Populate a new List that holds
		// the same item references, not the caller's list object. A null barkodlar makes Select
		// throw ArgumentNullException.
		Populate(barkodlar.Select((Clss_Barkodlar p) => p).ToList());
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
