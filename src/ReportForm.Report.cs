using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ReportForm
{
    public string PrimaryFilter { get => filterPrimary; set => filterPrimary = value; }
    public string CategoryFilter { get => filterCategory; set => filterCategory = value; }
    public string SupplierFilter { get => filterSupplier; set => filterSupplier = value; }
    public string UserFilter { get => filterUser; set => filterUser = value; }
    public string SearchFilter { get => filterSearch; set => filterSearch = value; }

    public void SetStartDate(double value) => rangeStart = value;
    public void SetEndDate(double value) => rangeEnd = value;
    /// <summary>The range's start.</summary>
    public double GetStartDate() => rangeStart;
    /// <summary>The range's end.</summary>
    public double GetEndDate() => rangeEnd;

    public List<Clss_Kullanicilar> LoadUsers() => dataService.GetUsers();
    public List<GroupInfo> LoadGroups() => dataService.GetGroups();

    public List<Clss_Raporlar> FetchReport(double startDate, double endDate, string reportDate, string userGroup, string groupType, string userName, string searchText)
        => dataService.GetReports(startDate, endDate, reportDate, userGroup, groupType, userName, searchText);

    /// <summary>An administrator's choice in the user box (none: every user); anyone else sees their own sales.</summary>
    public string GetSelectedUser() => SessionHolder.IsAdmin() ? userComboBox.SelectedValue?.ToString() ?? string.Empty : SessionHolder.GetUserId();

    /// <summary>Today from midnight to its last minute, every category, supplier and user (others: their own), no search.</summary>
    public void ResetFilters()
    {
        startDatePicker.Value = endDatePicker.Value = DateTime.Today;
        startTimeComboBox.Text = "00:00";
        endTimeComboBox.Text = "23:59";
        categoryComboBox.Text = supplierComboBox.Text = Translator.Translate("Tümü");
        searchTextBox.Text = string.Empty;
        if (SessionHolder.IsAdmin())
            userComboBox.SelectedIndex = -1;
        else if (users.Count > 0)
            userComboBox.SelectedValue = SessionHolder.GetUser().pageID;
    }

    /// <summary>A changed filter (re)starts the debounce, so a burst of changes reloads once.</summary>
    public void OnFilterChanged(object sender, EventArgs e)
    {
        filterTimer.Stop();
        filterTimer.Start();
    }

    public void OnFilterTimerTick(object sender, EventArgs e)
    {
        filterTimer.Stop();
        _ = LoadReportAsync();
    }

    public void ApplyResults(List<Clss_Raporlar> list)
    {
        reports = list;
        ReportViewer.RaporuGoster(reportGrid, reportBinding, list);
    }

    /// <summary>Quantity, amount, the discount of each sale once, and their net, from the rows shown.</summary>
    public void UpdateTotals()
    {
        decimal amount = reports.Sum(r => r.tutar);
        decimal discount = reports.GroupBy(r => r.satisId).Sum(g => g.First().iskonto);
        textBox1.Text = reports.Count.ToString();
        textBox2.Text = reports.Sum(r => r.adet).ToString("n2");
        textBox3.Text = amount.ToString("n2");
        textBox4.Text = discount.ToString("n2");
        textBox5.Text = (amount - discount).ToString("n2");
    }

    /// <summary>The grid's columns under their headers, while the rows load.</summary>
    public Task PrepareViewAsync()
    {
        ReportViewer.RaporuGoster(reportGrid, reportBinding, reports);
        return Task.CompletedTask;
    }

    private Clss_Raporlar SeciliSatir() => currentReport = reportGrid.CurrentRow?.DataBoundItem as Clss_Raporlar ?? currentReport;

    /// <summary>Opens the list screen with these pickers, lists and filters; it reloads on its own timer.</summary>
    private void button2_Click(object sender, EventArgs e)
    {
        using (var form = new ReportListForm(startDatePicker, endDatePicker, users, groups, UserFilter, CategoryFilter, SupplierFilter, SearchFilter, reports))
            form.ShowDialog(this);
    }

    /// <summary>Sets the range to the period chosen: today, this week, this month or this year.</summary>
    private void button3_Click(object sender, EventArgs e)
    {
        using (var form = new ReportPeriodForm())
        {
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                startDatePicker.Value = form.Baslangic(DateTime.Today);
                endDatePicker.Value = DateTime.Today;
            }
        }
    }

    /// <summary>Opens the selected row's record; a saved record reloads the report.</summary>
    private void button4_Click(object sender, EventArgs e)
    {
        using (var form = new ReportFilterForm(SeciliSatir()))
        {
            if (form.ShowDialog(this) == DialogResult.OK)
                _ = LoadReportAsync();
        }
    }

    /// <summary>Opens the sale detail, where a sale is looked up by its number.</summary>
    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
        using (var form = new SaleDetailForm())
            form.ShowDialog(this);
    }
}
