/*
 * Lists reports filtered by a date and time range, group, type, user and report number. The
 * constructor copies the dates, lists and filter values the caller passes in. A 400 ms timer then
 * reads the filter controls, stores them through the Set filter methods, reads them back through
 * the Get methods and fetches matching reports on a worker thread. A version counter lets only the
 * newest fetch reach ApplyResults, so a slow earlier query cannot overwrite newer results.
 */
using System.ComponentModel;
using GarneVel;

public sealed partial class ReportListForm : BaseForm
{
    #region Kontroller

    private Button button1;
    private DataGridView dataGridView1;
    private DateTimePicker endDatePicker;
    private DateTimePicker startDatePicker;
    private Button button2;
    private ComboBox typeComboBox;
    private Label label1;
    private ComboBox groupComboBox;
    private Label label2;
    private ComboBox userComboBox;
    private Label label3;
    private TextBox reportNoTextBox;
    private Label label4;
    private ComboBox startTimeComboBox;
    private ComboBox endTimeComboBox;
    private Label label5;
    private Label label6;
    private Label label7;

    #endregion

    #region Değişkenler

    private List<Clss_Raporlar> reports = new List<Clss_Raporlar>();
    private List<GroupInfo> groups = new List<GroupInfo>();
    private List<Clss_Kullanicilar> users = new List<Clss_Kullanicilar>();
    private IDataService dataService = SessionStore.GetDataService();
    private Clss_Raporlar selectedReport = new Clss_Raporlar();
    private BindingList<Clss_Raporlar> reportBinding = new BindingList<Clss_Raporlar>();
    private ReportViewer reportViewer = new ReportViewer();
    /// <summary>
    /// Raised by each tick's fetch; a fetch whose saved copy no longer equals it when the query
    /// returns is stale and its results are discarded.
    /// </summary>
    private int loadVersion = 0;
    private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();
    private IContainer components = null;

    #endregion

    public ReportListForm(DateTimePicker startPicker, DateTimePicker endPicker, List<Clss_Kullanicilar> userList, List<GroupInfo> groupList,
       string userValue, string groupValue, string typeValue, string reportNoValue, List<Clss_Raporlar> reportList)
    {
        InitializeComponent();

        dataGridView1.DataSource = reportBinding;
        dataGridView1.AllowUserToAddRows = false;
        PrepareFilterBoxes();

        // Each tick starts a fetch with whatever the filter controls hold at that moment, about
        // two and a half times a second.
        refreshTimer.Interval = 400;
        // The handler exits early while IsReady() is false or the form has no live handle, so a tick
        // never touches a closed form.
        refreshTimer.Tick += async (sender, e) =>
        {
            if (!IsReady() || !this.IsHandleCreated || this.IsDisposed)
                return;

            // The time combo text must parse as a TimeSpan (for example "08:30"); while it does
            // not, as when the user is partway through typing it, the tick loads nothing.
            if (!TimeSpan.TryParse(startTimeComboBox.Text, out TimeSpan starttime) || !TimeSpan.TryParse(endTimeComboBox.Text, out TimeSpan endtimess))
                return;

            // Adds the typed time to the picker's date and converts it to an OLE Automation date,
            // a double counting days; noon on a date adds 0.5 to that date's whole-day value.
            SetStartDate(startDatePicker.Value.Date.Add(starttime).ToOADate());
            SetEndDate(endDatePicker.Value.Date.Add(endtimess).ToOADate());
            SetGroupFilter(groupComboBox.Text == Translator.Translate("-1") ? string.Empty : groupComboBox.Text);
            // If IsAdmin() is true the user combo is used ("-1" text means no filter); otherwise the
            // user is always the one from GetUserId().
            SetUserFilter(SessionHolder.IsAdmin() ? userComboBox.Text == Translator.Translate("-1") ? string.Empty : userComboBox.SelectedValue?.ToString() ?? string.Empty : SessionHolder.GetUserId());
            SetTypeFilter(typeComboBox.Text == Translator.Translate("-1") ? string.Empty : typeComboBox.Text);
            SetReportNoFilter(ReportViewer.Normalize(reportNoTextBox.Text));

            // The query takes the values back from the getters, so it uses whatever form the
            // setters stored.
            string kind = GetKindFilter();
            string groupName = GetGroupFilter();
            string typeName = GetTypeFilter();
            string userId = GetUserFilter();
            string reportNo = GetReportNoFilter();
            double startDate = GetStartDate();
            double endDate = GetEndDate();

            // Increments the shared counter and keeps this tick's value; if the fetches of ticks 5
            // and 6 are both running and tick 5's finishes last, 5 no longer equals 6 and its
            // results are dropped.
            int localCopyno = loadVersion += 1;

            List<Clss_Raporlar> tasklist;

            // Any exception from the fetch ends the tick without touching the grid.
            try
            {
                // The query runs on a thread-pool thread; after the await the handler continues on
                // the UI thread, so ApplyResults can work with the controls.
                tasklist = await Task.Run(() => dataService.GetReports(startDate, endDate, kind, groupName, typeName, userId, reportNo));
            }
            catch { return; }

            // IsDisposed is checked again because the form may close while the query is running.
            if (localCopyno != loadVersion || this.IsDisposed) return;

            ApplyResults(tasklist);
        };

        // The pickers take the caller's dates between SetReady(false) and SetReady(true), the flag
        // the tick handler checks first.
        SetReady(false);

        reportViewer.SetupFormToScreen(this, 1655, 950);

        startDatePicker.Value = startPicker.Value;
        endDatePicker.Value = endPicker.Value;

        SetReady(true);

        users = userList;
        groups = groupList;

        // These store the caller's values directly; a tick that gets past its checks replaces them
        // with the contents of the combo and text boxes.
        SetUserFilter(userValue);
        SetGroupFilter(groupValue);
        SetTypeFilter(typeValue);
        SetReportNoFilter(reportNoValue);

        // The caller's list object itself is kept, so later changes the caller makes to it are
        // seen here too.
        reports = reportList;
    }

    #region Form

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
