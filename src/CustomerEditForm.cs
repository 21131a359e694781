using System.Collections.Generic;
using System.Windows.Forms;
using GarneVel;

public sealed partial class CustomerEditForm : BaseForm
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int customerId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int selectedIndex;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int groupId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Clss_Musteriler customer;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isReadOnly;
    private TextBox searchTextBox;
    private Label searchLabel;
    private GroupBox detailsGroupBox;
    private Label titleLabel;
    private Label nameLabel;
    private TextBox nameTextBox;
    private Label companyLabel;
    private TextBox companyTextBox;
    private Label taxOfficeLabel;
    private TextBox taxOfficeTextBox;
    private Label taxNumberLabel;
    private TextBox taxNumberTextBox;
    private Label addressLabel;
    private TextBox addressTextBox;
    private TextBox cityTextBox;
    private Label cityLabel;
    private TextBox districtTextBox;
    private Label districtLabel;
    private TextBox emailTextBox;
    private Label emailLabel;
    private TextBox noteTextBox;
    private Label noteLabel;
    private TextBox codeTextBox;
    private Label codeLabel;
    private Label phoneLabel;
    private Label mobileLabel;
    private Button saveButton;
    private Button cancelButton;
    private Label typeLabel;
    private MaskedTextBox mobileMaskedTextBox;
    private MaskedTextBox phoneMaskedTextBox;
    private RadioButton individualRadioButton;
    private RadioButton corporateRadioButton;
    private RadioButton otherRadioButton;
    private Label headerLabel;
    private Panel headerPanel;
    private Label infoLabel;
    /// <summary>
    /// Default layout size of 698 by 758, passed to the viewer in the constructor.
    /// </summary>
    private int formWidth = 698;
    private int formHeight = 758;
    private Clss_Musteriler currentCustomer = new Clss_Musteriler();
    private List<Clss_Musteriler> customers = new List<Clss_Musteriler>();
    private List<Clss_Raporlar> reports = new List<Clss_Raporlar>();
    private IDataService dataService = SessionStore.GetDataService();
    private ReportViewer reportViewer = new ReportViewer();
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// An id above zero loads an existing customer. Zero or a negative id leaves the form for a new
    /// record, with an empty currentCustomer.
    /// </summary>
    public CustomerEditForm(int id, int ownerGroupId, bool readOnly)
    {
        this.InitializeComponent();
        // Masks are set on both phone boxes before any customer data is written into them.
        ReportViewer.Configure(new MaskedTextBox[]
        {
            this.phoneMaskedTextBox,
            this.mobileMaskedTextBox
        });
        this.reportViewer.Configure(this, this.formWidth, this.formHeight);
        // SetValue is overloaded: the int argument and the bool readOnly below reach different
        // overloads by type.
        this.SetValue(id);
        this.SetSelection(0);
        this.SetGroupId(ownerGroupId);
        this.SetValue(readOnly);
        if (id > 0)
        {
            this.LoadCustomer();
        }
        // Lookups load for both new and existing customers, after any customer has been loaded.
        this.LoadLookups();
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
