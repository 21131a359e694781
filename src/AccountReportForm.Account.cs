using System;
using System.Linq;
using GarneVel;

public sealed partial class AccountReportForm
{
    /// <summary>The account type: "Tedarikçi" lists the suppliers, any other the customers.</summary>
    public string AccountType { get; set; }

    /// <summary>Fills the account box with the accounts of the type and sets the range to this year.</summary>
    private void LoadAccounts()
    {
        comboBox1.DisplayMember = "adSoyad";
        comboBox1.ValueMember = "idNo";
        comboBox1.DataSource = dataService.GetCustomers(AccountType == "Tedarikçi" ? 1 : 2);
        dateTimePicker1.Value = new DateTime(DateTime.Today.Year, 1, 1);
        dateTimePicker2.Value = DateTime.Today;
    }

    /// <summary>Lists the chosen account's records in the range, with their total and what was paid.</summary>
    private void button1_Click(object sender, EventArgs e)
    {
        if (!(comboBox1.SelectedItem is Clss_Musteriler account))
            return;
        accountName = account.adSoyad;
        accountCode = account.kod;
        reportList = dataService.GetReports(ReportViewer.Gun(dateTimePicker1.Value).Item1, ReportViewer.Gun(dateTimePicker2.Value).Item2, "", "", "", "", "")
            .Where(r => r.musteriId == account.idNo).ToList();
        ReportViewer.RaporuGoster(reportsGrid, reportBindingList, reportList);
        totalAmount = (double)reportList.Sum(r => r.tutar);
        paidAmount = (double)reportList.GroupBy(r => r.satisId).Sum(g => g.First().odenen);
        textBox1.Text = totalAmount.ToString("n2");
        textBox2.Text = paidAmount.ToString("n2");
    }
}
