/*
 * Shows two grids bound to binding lists of products and product items, with main and sub group
 * combo boxes above them. On load it attaches hover handlers from the report viewer, rebuilds the
 * item list, lists products and items, then fills both combo boxes from groups read on a worker
 * thread. The combo box selection handler is attached only after the boxes are filled and given
 * placeholder text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductSalesForm : BaseForm
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isFirstLoad = true;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string selectedBarcode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string selectedProductName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<ProductItem> productItemList = new List<ProductItem>();

    /// <summary>
    /// Bound to productsGrid in the constructor, so changes to this list show in that grid.
    /// </summary>
    private BindingList<Clss_Urunler> products = new BindingList<Clss_Urunler>();

    private Button button1;

    private Label label1;

    private GroupBox groupBox1;

    private DataGridView productItemsGrid;

    private ComboBox subGroupComboBox;

    private Label label2;

    private ComboBox mainGroupComboBox;

    private Label label3;

    private BackgroundWorker backgroundWorker1;

    private TextBox textBox1;

    private DataGridView productsGrid;

    private Label label4;

    private Button button2;

    private GroupBox groupBox2;

    private Button button3;

    private TextBox textBox2;

    private Label label5;

    private TextBox textBox3;

    private Label label6;

    /// <summary>
    /// Bound to productItemsGrid in the constructor; ProductSalesForm_Load copies rows into it.
    /// </summary>
    private BindingList<ProductItem> productItems = new BindingList<ProductItem>();

    /// <summary>
    /// Taken once from SessionStore when the form is created.
    /// </summary>
    private IDataService dataService = SessionStore.GetDataService();

    private ReportViewer reportViewer = new ReportViewer();

    private IContainer components = null;

    public ProductSalesForm()
    {
        InitializeComponent();
        // The grids are bound only after InitializeComponent, because they do not exist before it.
        productsGrid.DataSource = products;
        productsGrid.AllowUserToAddRows = false;
        productItemsGrid.DataSource = productItems;
        productItemsGrid.AllowUserToAddRows = false;
        reportViewer.SetupFormToScreen(this, 1300.0, 731.0);
    }

    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);
        ActivationState.eob();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            // Components are disposed only when Dispose is called with disposing true.
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private async void ProductSalesForm_Load(object sender, EventArgs e)
    {
        // Only top-level controls and buttons directly inside a group box get the hover handlers;
        // other controls in a group box, and anything nested deeper, get none.
        foreach (Control item in Controls)
        {
            item.MouseEnter += reportViewer.Control_MouseEnter;
            item.MouseLeave += reportViewer.Control_MouseLeave;
            GroupBox groupBox = item as GroupBox;
            if (groupBox != null)
            {
                foreach (object item2 in groupBox.Controls)
                {
                    Button button = item2 as Button;
                    if (button != null)
                    {
                        button.MouseEnter += reportViewer.Control_MouseEnter;
                        button.MouseLeave += reportViewer.Control_MouseLeave;
                    }
                }
            }
        }
        // The list is cleared before it is copied, and productItems is cleared too, so the grid
        // holds no rows left from before.
        GetProductItemList().Clear();
        productItems.Clear();
        foreach (ProductItem item3 in GetProductItemList())
        {
            productItems.Add(item3);
        }
        ListProducts();
        ListProductItems();
        // Groups load last, after ListProducts and ListProductItems have already run against the cleared item list.
        await LoadGroupsAsync();
    }

    /// <summary>
    /// Clears both combo boxes, then refills them from ReadGroups, which runs on a worker thread.
    /// </summary>
    private async Task LoadGroupsAsync()
    {
        // Both boxes are emptied first, so a repeat load does not list names twice.
        mainGroupComboBox.Items.Clear();
        mainGroupComboBox.Text = string.Empty;
        subGroupComboBox.Items.Clear();
        subGroupComboBox.Text = string.Empty;
        List<GroupInfo> groups = new List<GroupInfo>();
        groups.Clear();
        // The await resumes on the form's thread captured by the load handler, so the combo box
        // updates below run there.
        groups = await Task.Run(() => ReadGroups());
        // Names are added in grupAdi order; a group whose grupTuru matches neither type value is
        // left out.
        foreach (GroupInfo group in groups.OrderBy(g => g.grupAdi))
        {
            string groupType = group.grupTuru;
            if (groupType == StringDecoder.bcq(-1572100225))
            {
                mainGroupComboBox.Items.Add(group.grupAdi);
            }
            else if (groupType == StringDecoder.bcq(-1572100190))
            {
                subGroupComboBox.Items.Add(group.grupAdi);
            }
        }
        // The placeholder text is set before the handlers are attached, so setting it does not
        // trigger GroupComboBox_SelectedIndexChanged.
        mainGroupComboBox.Text = Translator.Translate(StringDecoder.bcq(-1572100209));
        subGroupComboBox.Text = Translator.Translate(StringDecoder.bcq(-1572100209));
        // A second call would attach GroupComboBox_SelectedIndexChanged again, so a single selection change would run it more
        // than once.
        mainGroupComboBox.SelectedIndexChanged += GroupComboBox_SelectedIndexChanged;
        subGroupComboBox.SelectedIndexChanged += GroupComboBox_SelectedIndexChanged;
    }
}
