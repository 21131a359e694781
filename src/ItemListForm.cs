/*
 * List form for GroupInfo entries, with a grid, a search box, add and delete buttons, and a
 * context menu for editing or removing rows. The constructor sizes the form through ReportViewer,
 * loads the entries for the filter it is given, then refreshes the list. The selected* fields hold
 * one entry's values, all as strings.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class ItemListForm : BaseForm
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedCode;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedName;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedGroup;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedUnit;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedBarcode;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedPrice;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedCost;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedStock;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedNote;
    private Button selectButton;
    private Button closeButton;
    private DataGridView itemsGrid;
    private TextBox searchTextBox;
    private Button addButton;
    private Button deleteButton;
    private ImageList images;
    private Label countLabel;
    private TextBox codeTextBox;
    private TextBox nameTextBox;
    private TextBox groupTextBox;
    private ContextMenuStrip gridMenu;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem removeMenuItem;
    /// <summary>
    /// Each form takes its data service from SessionStore as its fields are initialized, before the
    /// constructor body runs.
    /// </summary>
    private IDataService dataService = SessionStore.GetDataService();
    private ReportViewer reportViewer = new ReportViewer();
    private GroupInfo currentGroup = new GroupInfo();
    /// <summary>
    /// Public, so a caller can read the loaded entries directly from the form.
    /// </summary>
    public List<GroupInfo> items = new List<GroupInfo>();
    private List<string> names = new List<string>();
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool firstLoad = true;
    private System.ComponentModel.IContainer components = null;
    public ItemListForm(string filter)
    {
        this.InitializeComponent();
        // Width and height go in as doubles here, while CustomerEditForm passes int fields.
        this.reportViewer.SetupFormToScreen(this, 505.0, 793.0);
        // The entries are loaded before RefreshList, so the list has data to show.
        this.LoadItems(filter);
        this.RefreshList();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
