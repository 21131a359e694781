using System;
using System.Collections.Generic;
using System.Linq;
using GarneVel;

public sealed partial class SaleDetailForm
{
    /// <summary>The day starts at today and the sale's total, discount and net are empty until a sale is shown.</summary>
    private void PrepareView()
    {
        dateTimePicker1.Value = DateTime.Today;
        ReportViewer.RaporuGoster(dataGridView1, reportBinding, reportBinding.ToList());
    }

    /// <summary>Lists the lines of the sale with the number given on the day chosen, with its total, discount and net.</summary>
    private void button1_Click(object sender, EventArgs e)
    {
        (double start, double end) = ReportViewer.Gun(dateTimePicker1.Value);
        string number = ReportViewer.Normalize(textBox1.Text);
        reports = dataService.GetReports(start, end, "", "", "", "", number).Where(r => r.satisId.ToString() == number).ToList();
        ReportViewer.RaporuGoster(dataGridView1, reportBinding, reports);
        totalValue = (double)reports.Sum(r => r.tutar);
        discountValue = (double)reports.Select(r => r.iskonto).FirstOrDefault();
        netValue = totalValue - discountValue;
        textBox2.Text = totalValue.Value.ToString("n2");
        textBox3.Text = discountValue.Value.ToString("n2");
        textBox4.Text = netValue.Value.ToString("n2");
    }
}
