/*
 * Shows a filtered report in a grid and loads it off the UI thread. The constructor binds the grid
 * to reportBinding, resets the filters, sets up a 400 ms timer and starts filling the user,
 * category and supplier lists without waiting for them. When the form is first shown, it applies
 * the current user's permissions and runs LoadReportAsync and PrepareViewAsync together while
 * isLoading is true. LoadReportAsync copies the filter controls into fields and fetches rows on a
 * worker thread. It drops any result that a newer load has overtaken, which it detects through
 * loadVersion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ReportForm : BaseForm
{
    /// <summary>
    /// Each report load takes the next value; a load applies its rows and restores the cursor only
    /// if it still holds the latest value.
    /// </summary>
    private int loadVersion;

    /// <summary>
    /// True only while the first load after Shown runs; the finally block clears it even if a load
    /// throws.
    /// </summary>
    private bool isLoading;

    private bool isRefreshing;

    private double rangeStart;

    private double rangeEnd;

    private string filterPrimary;

    private string filterCategory;

    private string filterSupplier;

    private string filterUser;

    private string filterSearch;

    private string filterExtra;

    private string filterTitle;

    private List<Clss_Raporlar> reports = new List<Clss_Raporlar>();

    /// <summary>
    /// The grid's data source, so changes to this list show without rebinding.
    /// </summary>
    private BindingList<Clss_Raporlar> reportBinding = new BindingList<Clss_Raporlar>();

    private List<GroupInfo> groups = new List<GroupInfo>();

    private List<Clss_Kullanicilar> users = new List<Clss_Kullanicilar>();

    private IDataService dataService = SessionStore.GetDataService();

    private Clss_Raporlar currentReport = new Clss_Raporlar();

    private ReportViewer reportViewer = new ReportViewer();

    /// <summary>
    /// A WinForms timer, so its Tick handler runs on the UI thread.
    /// </summary>
    private System.Windows.Forms.Timer filterTimer = new System.Windows.Forms.Timer();

    private bool autoLoad = true;

    private IContainer components = null;

    private DateTimePicker startDatePicker;
    private DateTimePicker endDatePicker;
    private Label label1;
    private TextBox textBox1;
    private Label label2;
    private TextBox textBox2;
    private Label label3;
    private TextBox textBox3;
    private Label label4;
    private TextBox textBox4;
    private Label label5;
    private TextBox textBox5;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private TextBox textBox6;
    private Label label6;
    private Label label7;
    private TextBox textBox7;
    private TextBox textBox8;
    private Label label8;
    private Label label9;
    private TextBox textBox9;
    private TextBox textBox10;
    private Label label10;
    private Label label11;
    private TextBox textBox11;
    private GroupBox groupBox3;
    private TextBox textBox12;
    private Label label12;
    private TextBox textBox13;
    private Label label13;
    private Label label14;
    private TextBox textBox14;
    private TextBox textBox15;
    private Label label15;
    private Label label16;
    private TextBox textBox16;
    private GroupBox groupBox4;
    private TextBox textBox17;
    private Label label17;
    private Label label18;
    private TextBox textBox18;
    private TextBox textBox19;
    private Label label19;
    private Label label20;
    private TextBox textBox20;
    private TextBox textBox21;
    private Label label21;
    private Label label22;
    private TextBox textBox22;
    private GroupBox groupBox5;
    private TextBox textBox23;
    private Label label23;
    private TextBox textBox24;
    private Label label24;
    private TextBox textBox25;
    private Label label25;
    private TextBox textBox26;
    private Label label26;
    private GroupBox groupBox6;
    private TextBox textBox27;
    private Label label27;
    private TextBox textBox28;
    private Label label28;
    private TextBox textBox29;
    private Label label29;
    private Label label30;
    private TextBox textBox30;
    private GroupBox groupBox7;
    private TextBox textBox31;
    private Label label31;
    private TextBox textBox32;
    private Label label32;
    private DataGridView reportGrid;
    private GroupBox groupBox8;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton productEntryRadioButton;
    private RadioButton salesRadioButton;
    private RadioButton radioButton3;
    private ComboBox categoryComboBox;
    private Label label33;
    private Label label34;
    private ComboBox userComboBox;
    private TextBox searchTextBox;
    private Label label35;
    private GroupBox groupBox9;
    private TextBox textBox33;
    private Label label36;
    private TextBox textBox34;
    private Label label37;
    private Label label38;
    private Button button1;
    private Button button2;
    private ComboBox supplierComboBox;
    private Label label39;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private GroupBox groupBox10;
    private TextBox textBox35;
    private Label label40;
    private TextBox textBox36;
    private Label label41;
    private Label label42;
    private Label label43;
    private ComboBox endTimeComboBox;
    private ComboBox startTimeComboBox;
    private Button button3;
    private Button button4;

    public ReportForm()
    {
        InitializeComponent();
        // Hides the blank new-row so the grid shows only bound report rows.
        reportGrid.AllowUserToAddRows = false;
        reportGrid.DataSource = reportBinding;
        ResetFilters();
        filterTimer.Interval = 400;
        filterTimer.Tick += OnFilterTimerTick;
        // Not awaited, so the constructor returns while users and groups are still loading, and
        // the lists may still be empty when Shown fires.
        LoadListsAsync();
        reportViewer.SetupFormToScreen(this, 1664, 950);
        Shown += async delegate
        {
            if (Translator.IsTranslated())
            {
                button4.Visible = false;
            }
            Clss_Kullanicilar cCKullanicilar = SessionHolder.GetUser();
            // Each report type can be picked only when the matching permission value on the
            // signed-in user is nonzero.
            productEntryRadioButton.Enabled = cCKullanicilar.urunGirisi != 0;
            salesRadioButton.Enabled = cCKullanicilar.satisIslemi != 0;
            ResetFilters();
            isLoading = true;
            try
            {
                // Both tasks run at the same time; the finally block resets isLoading whether they
                // succeed or throw.
                await Task.WhenAll(LoadReportAsync(), PrepareViewAsync());
            }
            finally
            {
                isLoading = false;
            }
            Rectangle workingArea = Screen.FromControl(this).WorkingArea;
            // Maximizes if the form is wider or taller than the screen's working area, e.g. a
            // 1664×950 form on a 1366×728 area.
            if (workingArea.Width < Width || workingArea.Height < Height)
            {
                WindowState = FormWindowState.Maximized;
            }
        };
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private async Task LoadListsAsync()
    {
        // Clears the lists first so that a repeated call does not stack old entries under the new
        // ones.
        userComboBox.Items.Clear();
        users.Clear();
        List<Clss_Kullanicilar> list = await Task.Run(() => LoadUsers());
        users = list;
        if (!SessionHolder.IsAdmin())
        {
            users = users.Where((Clss_Kullanicilar p) => p.statu == 1).ToList();
        }
        userComboBox.DataSource = users;
        userComboBox.ValueMember = "pageID";
        userComboBox.DisplayMember = "kullaniciAdi";
        userComboBox.Enabled = SessionHolder.IsAdmin();
        categoryComboBox.Items.Clear();
        supplierComboBox.Items.Clear();
        groups.Clear();
        List<GroupInfo> list2 = await Task.Run(() => LoadGroups());
        groups = list2;
        // Each group goes into the category or the supplier combo by its grupTuru; groups of any
        // other type are ignored.
        foreach (GroupInfo item in groups.OrderBy((GroupInfo p) => p.grupTuru))
        {
            string grupTuru = item.grupTuru;
            string text = grupTuru;
            if (!(text == "Kategori"))
            {
                if (text == "Tedarikçi")
                {
                    supplierComboBox.Items.Add(item.grupAdi);
                }
            }
            else
            {
                categoryComboBox.Items.Add(item.grupAdi);
            }
        }
        // Starts both combos on the "Tümü" text, which LoadReportAsync reads as no filter.
        categoryComboBox.Text = Translator.Translate("Tümü");
        supplierComboBox.Text = Translator.Translate("Tümü");
        // Removing the handlers before adding them keeps a repeated call from attaching them
        // twice. Attaching them after the combos are filled means filling them raises no filter
        // events.
        categoryComboBox.SelectedIndexChanged -= OnFilterChanged;
        userComboBox.SelectedIndexChanged -= OnFilterChanged;
        supplierComboBox.SelectedIndexChanged -= OnFilterChanged;
        categoryComboBox.SelectedIndexChanged += OnFilterChanged;
        userComboBox.SelectedIndexChanged += OnFilterChanged;
        supplierComboBox.SelectedIndexChanged += OnFilterChanged;
    }

    private async Task LoadReportAsync()
    {
        // Skips the load before the window handle exists or after disposal, because it reads
        // controls and sets Cursor.
        if (IsHandleCreated && !IsDisposed)
        {
            // Stays 0 until this load takes a version number; the finally block compares it with
            // loadVersion.
            int num = 0;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Throws FormatException if the combo text is not a time such as "08:30"; the
                // exception leaves this method after the finally block runs.
                TimeSpan startTime = TimeSpan.Parse(startTimeComboBox.Text);
                TimeSpan endTime = TimeSpan.Parse(endTimeComboBox.Text);
                // The selected day at midnight plus the time, as an OLE Automation date: whole
                // days plus a day fraction, so 08:30 adds 8.5/24 ≈ 0.354.
                SetStartDate(startDatePicker.Value.Date.Add(startTime).ToOADate());
                SetEndDate(endDatePicker.Value.Date.Add(endTime).ToOADate());
                // The "Tümü" text becomes an empty string, meaning no category filter; the
                // supplier filter below works the same way.
                CategoryFilter = ((categoryComboBox.Text == Translator.Translate("Tümü")) ? string.Empty : categoryComboBox.Text);
                UserFilter = GetSelectedUser();
                SupplierFilter = ((supplierComboBox.Text == Translator.Translate("Tümü")) ? string.Empty : supplierComboBox.Text);
                SearchFilter = ReportViewer.Normalize(searchTextBox.Text);
                // The product-entry button selects "Ürün girişi"; anything else selects "Satış".
                PrimaryFilter = productEntryRadioButton.Checked ? "Ürün girişi" : "Satış";
                // Copies the filters into locals so the worker lambda captures fixed values and
                // not fields that a later load could overwrite.
                string reportDate = PrimaryFilter;
                string userGroup = CategoryFilter;
                string groupType = SupplierFilter;
                string userName = UserFilter;
                string searchText = SearchFilter;
                double startDate = GetStartDate();
                double endDate = GetEndDate();
                // The pre-increment gives this load a number higher than that of any earlier load.
                num = ++loadVersion;
                List<Clss_Raporlar> list = new List<Clss_Raporlar>();
                try
                {
                    // On any fetch exception the method returns quietly, and the grid keeps its
                    // previous rows.
                    list = await Task.Run(() => FetchReport(startDate, endDate, reportDate, userGroup, groupType, userName, searchText));
                }
                catch
                {
                    return;
                }
                // A newer load started during the await, or the form was disposed, so these rows
                // are stale and are dropped.
                if (num != loadVersion || IsDisposed)
                {
                    return;
                }
                ApplyResults(list);
                UpdateTotals();
            }
            finally
            {
                // Only the latest load restores the cursor, so an older load that finishes late
                // does not clear the wait cursor of a newer one.
                if (num == loadVersion)
                {
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}
