using System;
using System.Globalization;
using GarneVel;

public sealed partial class ReportFilterForm
{
    public Clss_Raporlar Report { get => report; set => report = value; }

    /// <summary>Shows the record: its sale's number and date, total (paid plus discount), paid, discount, tax, net and texts.</summary>
    public void LoadReport()
    {
        paidAmount = report.odenen;
        discountAmount = report.iskonto;
        taxAmount = report.kdv;
        totalAmount = paidAmount + discountAmount;
        note = report.notlar;
        codeTextBox.Text = report.satisId.ToString();
        datePicker.Value = report.tarih == default ? DateTime.Now : report.tarih;
        totalTextBox.Text = totalAmount.ToString("n2");
        paidTextBox.Text = paidAmount.ToString("n2");
        discountTextBox.Text = discountAmount.ToString("n2");
        taxTextBox.Text = taxAmount.ToString("n2");
        noteTextBox.Text = note;
        descriptionTextBox.Text = report.aciklama;
        AmountTextBox_TextChanged(this, EventArgs.Empty);
    }

    /// <summary>The net follows the boxes: the total less the discount and less the tax it holds.</summary>
    private void AmountTextBox_TextChanged(object sender, EventArgs e)
    {
        decimal.TryParse(discountTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out discountAmount);
        decimal.TryParse(taxTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out taxAmount);
        netAmount = totalAmount - discountAmount - taxAmount;
        netTextBox.Text = netAmount.ToString("n2");
    }

    /// <summary>Stores the date, discount, note and description on the record's sale.</summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        report.tarih = datePicker.Value;
        report.iskonto = discountAmount;
        report.notlar = noteTextBox.Text;
        report.aciklama = descriptionTextBox.Text;
        dataService.SaveReport(report);
    }
}
