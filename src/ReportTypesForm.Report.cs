using System;
using System.Linq;

public sealed partial class ReportTypesForm
{
    /// <summary>The report's type: the title of the records it lists ("Satış" for the till's sales).</summary>
    public string RaporTuru { get; set; }

    /// <summary>The day starts at today.</summary>
    private void FormuHazirla() => dateTimePicker1.Value = DateTime.Today;

    /// <summary>Reads the day's records of the type, with their count and total.</summary>
    private void button1_Click(object sender, EventArgs e)
    {
        (double start, double end) = ReportViewer.Gun(dateTimePicker1.Value);
        raporlar = veriservisi.GetReports(start, end, RaporTuru, "", "", "", "");
        textBox1.Text = raporlar.Select(r => r.satisId).Distinct().Count().ToString();
        textBox2.Text = raporlar.Sum(r => r.tutar).ToString("n2");
    }
}
