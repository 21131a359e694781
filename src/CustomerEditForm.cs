/*
 * Customer card that edits, creates or, in read-only use, picks a customer record through the
 * session's IDataService. The constructor sets the id, the default type, the owner group and the
 * read-only mode in that order. It loads the customer only for a positive id, then fills the
 * search box list with the owner group's customers. Picking a name in the search box shows that
 * record. The save button either hands back the shown customer through ChosenCustomer or builds a
 * new Clss_Musteriler from the fields and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Design width and height handed to SetupFormToScreen in the constructor.
    /// </summary>
    private int formWidth = 698;
    private int formHeight = 758;
    /// <summary>
    /// Starts as an empty record, so saveButton_Click can read its idNo before any customer is
    /// shown.
    /// </summary>
    private Clss_Musteriler currentCustomer = new Clss_Musteriler();
    private List<Clss_Musteriler> customers = new List<Clss_Musteriler>();
    private List<Clss_Raporlar> reports = new List<Clss_Raporlar>();
    /// <summary>
    /// Field initializers run before the constructor body, so the service is ready when
    /// LoadCustomer and LoadLookups use it.
    /// </summary>
    private IDataService dataService = SessionStore.GetDataService();
    private ReportViewer reportViewer = new ReportViewer();
    private System.ComponentModel.IContainer components = null;
    public CustomerEditForm(int id, int ownerGroupId, bool readOnly)
    {
        this.InitializeComponent();
        // The masks are applied to both phone boxes before any customer's numbers are written into
        // them.
        ReportViewer.MaskeleriAyarla(new MaskedTextBox[]
        {
            this.phoneMaskedTextBox,
            this.mobileMaskedTextBox
        });
        this.reportViewer.SetupFormToScreen(this, this.formWidth, this.formHeight);
        // The int and bool SetValue overloads differ: this one stores the id, while the later bool
        // call sets read-only mode.
        this.SetValue(id);
        // The type starts at individual (index 0); a loaded customer's tip replaces it in
        // ShowCustomer.
        this.SetSelection(0);
        this.SetGroupId(ownerGroupId);
        // This must come after InitializeComponent, because it walks the controls of
        // detailsGroupBox and switches the search box and save button.
        this.SetValue(readOnly);
        // An id of zero or below means a new card: nothing is loaded, and saving later sends idNo
        // 0.
        if (id > 0)
        {
            this.LoadCustomer();
        }
        // The lookup list is filled even in edit mode, where the search box is hidden.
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

    /// <summary>
    /// The customer chosen in read-only use; null until one is chosen, so a card closed without a
    /// choice hands back null.
    /// </summary>
    public Clss_Musteriler ChosenCustomer { get; private set; }

    private void SetValue(int id)
    {
        this.customerId = id;
    }

    /// <summary>Checks the type button at the index: 0 individual, 1 corporate, 2 other.</summary>
    private void SetSelection(int index)
    {
        this.selectedIndex = index;
        RadioButton[] types = { this.individualRadioButton, this.corporateRadioButton, this.otherRadioButton };
        // An out-of-range index, such as a stored tip of 3 or -1, leaves the buttons as they were
        // but is still stored.
        if (index >= 0 && index < types.Length)
        {
            types[index].Checked = true;
        }
    }

    private void SetGroupId(int id)
    {
        this.groupId = id;
    }

    /// <summary>
    /// Read-only use shows the search box, locks the fields and turns the save button into the
    /// choice; editing hides the search box.
    /// </summary>
    private void SetValue(bool readOnly)
    {
        this.isReadOnly = readOnly;
        this.searchLabel.Visible = readOnly;
        this.searchTextBox.Visible = readOnly;
        // Only direct children of detailsGroupBox are changed; controls nested deeper or placed
        // elsewhere keep their state.
        foreach (Control control in this.detailsGroupBox.Controls)
        {
            // TextBoxBase covers both TextBox and MaskedTextBox, so the phone fields are locked
            // too; radio buttons are disabled instead.
            if (control is TextBoxBase box)
            {
                box.ReadOnly = readOnly;
            }
            else if (control is RadioButton)
            {
                control.Enabled = !readOnly;
            }
        }
        this.saveButton.Text = readOnly ? "Seç" : "Kaydet";
    }

    private void LoadCustomer()
    {
        // A null result leaves the card blank with its designed defaults and customer null.
        this.customer = this.dataService.GetCustomer(this.customerId);
        if (this.customer != null)
        {
            this.ShowCustomer(this.customer);
        }
    }

    /// <summary>The records of the owner group become the search box's list.</summary>
    private void LoadLookups()
    {
        this.customers = this.dataService.GetCustomers(this.groupId);
        AutoCompleteStringCollection names = new AutoCompleteStringCollection();
        // Names are added as they are; if two customers share a name, both appear, but the search
        // shows only the first match.
        names.AddRange(this.customers.Select(c => c.adSoyad).ToArray());
        this.searchTextBox.AutoCompleteCustomSource = names;
    }

    private void ShowCustomer(Clss_Musteriler musteri)
    {
        this.currentCustomer = musteri;
        this.codeTextBox.Text = musteri.kod;
        this.nameTextBox.Text = musteri.adSoyad;
        this.companyTextBox.Text = musteri.firmaAdi;
        // Null phone numbers are written as empty strings into the masked boxes.
        this.phoneMaskedTextBox.Text = musteri.telefon ?? string.Empty;
        this.mobileMaskedTextBox.Text = musteri.cepTelefonu ?? string.Empty;
        this.emailTextBox.Text = musteri.eposta;
        this.cityTextBox.Text = musteri.il;
        this.districtTextBox.Text = musteri.ilce;
        this.addressTextBox.Text = musteri.adres;
        this.taxOfficeTextBox.Text = musteri.vergiDairesi;
        this.taxNumberTextBox.Text = musteri.vergiNo;
        this.noteTextBox.Text = musteri.notlar;
        this.limitTextBox.Text = musteri.limit;
        // The stored type drives the radio buttons through SetSelection, so a tip outside 0 to 2
        // leaves them unchanged.
        this.SetSelection(musteri.tip);
    }

    /// <summary>A name typed or picked from the list shows that customer on the card.</summary>
    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        // The text is trimmed and compared ignoring case in the current culture, so " ali veli"
        // finds "Ali Veli".
        string text = this.searchTextBox.Text.Trim();
        Clss_Musteriler found = this.customers.FirstOrDefault(c => string.Equals(c.adSoyad, text, StringComparison.CurrentCultureIgnoreCase));
        // A partial name matches nothing, so the card only changes once the full name has been
        // typed or picked.
        if (found != null)
        {
            this.ShowCustomer(found);
        }
    }

    /// <summary>
    /// Read-only use hands back the customer shown; editing stores the card (new when the id is not
    /// above zero) in the owner group. A name is needed, and a limit, when given, must be an amount.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        if (this.isReadOnly)
        {
            // A card showing no stored customer (idNo 0) cannot be chosen; the dialog stays open
            // with a hint.
            if (this.currentCustomer.idNo > 0)
            {
                this.ChosenCustomer = this.currentCustomer;
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.infoLabel.Text = "Listeden bir kayıt seçiniz.";
            }
            return;
        }
        // Validation stops at the first failure and shows it in infoLabel; nothing is saved and
        // the dialog stays open.
        if (string.IsNullOrWhiteSpace(this.nameTextBox.Text))
        {
            this.infoLabel.Text = "Ad soyad boş olamaz.";
            return;
        }
        string limit = this.limitTextBox.Text.Trim();
        // An empty limit is allowed. Otherwise the text must parse as a decimal in the current
        // culture, but the trimmed text is stored, not the parsed value.
        if (limit.Length > 0 && !decimal.TryParse(limit, out _))
        {
            this.infoLabel.Text = "Limit bir tutar olmalıdır.";
            return;
        }
        // tip is read back from the radio buttons: corporate gives 1, other gives 2, anything else
        // gives 0. Masked phone text is stored untrimmed.
        Clss_Musteriler musteri = new Clss_Musteriler
        {
            idNo = this.customerId > 0 ? this.customerId : 0,
            grupId = this.groupId,
            tip = this.corporateRadioButton.Checked ? 1 : this.otherRadioButton.Checked ? 2 : 0,
            kod = this.codeTextBox.Text.Trim(),
            adSoyad = this.nameTextBox.Text.Trim(),
            firmaAdi = this.companyTextBox.Text.Trim(),
            telefon = this.phoneMaskedTextBox.Text,
            cepTelefonu = this.mobileMaskedTextBox.Text,
            eposta = this.emailTextBox.Text.Trim(),
            il = this.cityTextBox.Text.Trim(),
            ilce = this.districtTextBox.Text.Trim(),
            adres = this.addressTextBox.Text.Trim(),
            vergiDairesi = this.taxOfficeTextBox.Text.Trim(),
            vergiNo = this.taxNumberTextBox.Text.Trim(),
            notlar = this.noteTextBox.Text.Trim(),
            limit = limit.Length > 0 ? limit : null,
        };
        // The id that SaveCustomer returns replaces customerId, so the form holds the stored
        // record's id after the dialog closes.
        this.customerId = this.dataService.SaveCustomer(musteri);
        this.DialogResult = DialogResult.OK;
    }
}
