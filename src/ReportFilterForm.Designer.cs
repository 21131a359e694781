using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportFilterForm
{
    private void InitializeComponent()
    {
        codeTextBox = new TextBox();
        dateLabel = new Label();
        datePicker = new DateTimePicker();
        totalLabel = new Label();
        totalTextBox = new TextBox();
        paidLabel = new Label();
        paidTextBox = new TextBox();
        discountLabel = new Label();
        discountTextBox = new TextBox();
        taxLabel = new Label();
        taxTextBox = new TextBox();
        netLabel = new Label();
        netTextBox = new TextBox();
        noteLabel = new Label();
        noteTextBox = new TextBox();
        descriptionLabel = new Label();
        descriptionTextBox = new TextBox();
        saveButton = new Button();
        cancelButton = new Button();
        SuspendLayout();

        codeTextBox.SetBounds(20, 15, 120, 23);
        codeTextBox.ReadOnly = true;
        ReportViewer.Alanlar(new[] { dateLabel, totalLabel, paidLabel, discountLabel, taxLabel, netLabel, noteLabel, descriptionLabel },
            new Control[] { datePicker, totalTextBox, paidTextBox, discountTextBox, taxTextBox, netTextBox, noteTextBox, descriptionTextBox },
            new[] { "Tarih", "Toplam", "Ödenen", "İskonto", "Vergi", "Net", "Not", "Açıklama" }, 20, 50, 0, 40, 120, 320);
        totalTextBox.ReadOnly = paidTextBox.ReadOnly = netTextBox.ReadOnly = true;
        saveButton.Name = "saveButton";
        saveButton.Text = "Kaydet";
        saveButton.DialogResult = DialogResult.OK;
        saveButton.SetBounds(140, 380, 150, 36);
        saveButton.Click += saveButton_Click;
        cancelButton.Text = "Vazgeç";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.SetBounds(310, 380, 150, 36);

        Controls.AddRange(new Control[] { codeTextBox, dateLabel, datePicker, totalLabel, totalTextBox, paidLabel, paidTextBox, discountLabel, discountTextBox,
            taxLabel, taxTextBox, netLabel, netTextBox, noteLabel, noteTextBox, descriptionLabel, descriptionTextBox, saveButton, cancelButton });
        AcceptButton = saveButton;
        CancelButton = cancelButton;
        ClientSize = new Size(485, 430);
        Text = "Rapor Kaydı";
        ResumeLayout(false);
        PerformLayout();
    }
}
