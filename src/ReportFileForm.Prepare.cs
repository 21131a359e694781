using System;
using System.IO;

public sealed partial class ReportFileForm
{
    /// <summary>The report's reference and its place in the list, as the options screen gives them.</summary>
    private void SetReportRef(int value) => firstValue = value;

    private void SetReportOrder(int value) => secondValue = value;

    /// <summary>
    /// Reads the records in the range and prepares the report file at the path over them; a file
    /// that cannot be read is told on the screen.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        reports = dataService.GetReports(ReportViewer.Gun(startDatePicker.Value).Item1, ReportViewer.Gun(endDatePicker.Value).Item2, "", "", "", "", "");
        ReportViewer.RaporuGoster(reportsGrid, reportBindingList, reports);
        var report = new FastReport.Report();
        try
        {
            report.Load(reportPathTextBox.Text);
            report.RegisterData(reports, "Raporlar");
            flag = report.Prepare();
            secondText = flag ? "Rapor hazırlandı" : "Rapor boş";
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
        {
            flag = false;
            secondText = ex.Message;
        }
        Translator.SetText(label2, secondText);
    }
}
