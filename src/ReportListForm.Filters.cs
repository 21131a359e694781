using System.Collections.Generic;
using System.Linq;
using GarneVel;

public sealed partial class ReportListForm
{
    private double startDate;
    private double endDate;
    /// <summary>The kind (title) filter; no screen sets it, so it stays empty and lets every kind through.</summary>
    private string kindFilter = string.Empty;
    private string groupFilter;
    private string typeFilter;
    /// <summary>The user filter, a user's id.</summary>
    private string userFilter;
    private string reportNoFilter;
    /// <summary>False while the filter boxes are being seeded: the timer's tick then does nothing.</summary>
    private bool ready;

    public void SetStartDate(double value) => startDate = value;
    public double GetStartDate() => startDate;
    public void SetEndDate(double value) => endDate = value;
    public double GetEndDate() => endDate;
    public string GetKindFilter() => kindFilter;
    public void SetGroupFilter(string value) => groupFilter = value;
    public string GetGroupFilter() => groupFilter;
    public void SetTypeFilter(string value) => typeFilter = value;
    public string GetTypeFilter() => typeFilter;
    public void SetUserFilter(string value) => userFilter = value;
    public string GetUserFilter() => userFilter;
    public void SetReportNoFilter(string value) => reportNoFilter = value;
    public string GetReportNoFilter() => reportNoFilter;
    public void SetReady(bool value) => ready = value;
    public bool IsReady() => ready;

    /// <summary>Shows the rows loaded.</summary>
    public void ApplyResults(List<Clss_Raporlar> list)
    {
        reports = list;
        ReportViewer.RaporuGoster(dataGridView1, reportBinding, list);
    }

    /// <summary>
    /// The time boxes get their HH:mm values; when the form loads, the boxes show the lists and
    /// filters it was given (an empty filter shows the no-filter text), the rows given are listed
    /// and the refresh timer starts.
    /// </summary>
    public void PrepareFilterBoxes()
    {
        ReportViewer.SaatleriDoldur(startTimeComboBox, endTimeComboBox);
        startTimeComboBox.Text = "00:00";
        endTimeComboBox.Text = "23:59";
        Load += (sender, e) =>
        {
            string all = Translator.Translate("-1");
            userComboBox.DataSource = users;
            userComboBox.ValueMember = "pageID";
            userComboBox.DisplayMember = "kullaniciAdi";
            userComboBox.SelectedIndex = users.FindIndex(u => u.pageID.ToString() == userFilter);
            if (userComboBox.SelectedIndex < 0)
                userComboBox.Text = all;
            userComboBox.Enabled = SessionHolder.IsAdmin();
            groupComboBox.Items.AddRange(ReportViewer.GrupAdlari(groups, "Kategori", all));
            typeComboBox.Items.AddRange(ReportViewer.GrupAdlari(groups, "Tedarikçi", all));
            groupComboBox.Text = string.IsNullOrEmpty(groupFilter) ? all : groupFilter;
            typeComboBox.Text = string.IsNullOrEmpty(typeFilter) ? all : typeFilter;
            reportNoTextBox.Text = reportNoFilter;
            ApplyResults(reports);
            refreshTimer.Start();
        };
    }
}
