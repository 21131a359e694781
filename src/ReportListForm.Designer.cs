using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportListForm
{
    private void InitializeComponent()
    {
        label5 = new Label();
        startDatePicker = new DateTimePicker();
        startTimeComboBox = new ComboBox();
        label6 = new Label();
        endDatePicker = new DateTimePicker();
        endTimeComboBox = new ComboBox();
        label3 = new Label();
        userComboBox = new ComboBox();
        label2 = new Label();
        groupComboBox = new ComboBox();
        label1 = new Label();
        typeComboBox = new ComboBox();
        label4 = new Label();
        reportNoTextBox = new TextBox();
        dataGridView1 = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
        SuspendLayout();

        ReportViewer.Etiket(label5, "Başlangıç", 10, 14);
        startDatePicker.SetBounds(80, 10, 130, 23);
        startTimeComboBox.SetBounds(215, 10, 70, 23);
        ReportViewer.Etiket(label6, "Bitiş", 300, 14);
        endDatePicker.SetBounds(340, 10, 130, 23);
        endTimeComboBox.SetBounds(475, 10, 70, 23);
        ReportViewer.Etiket(label3, "Kullanıcı", 560, 14);
        userComboBox.SetBounds(630, 10, 180, 23);
        ReportViewer.Etiket(label2, "Kategori", 825, 14);
        groupComboBox.SetBounds(890, 10, 180, 23);
        ReportViewer.Etiket(label1, "Tedarikçi", 1085, 14);
        typeComboBox.SetBounds(1155, 10, 180, 23);
        ReportViewer.Etiket(label4, "Ara", 1350, 14);
        reportNoTextBox.SetBounds(1385, 10, 200, 23);
        dataGridView1.SetBounds(10, 45, 1615, 850);
        dataGridView1.ReadOnly = true;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        Controls.AddRange(new Control[] { label5, startDatePicker, startTimeComboBox, label6, endDatePicker, endTimeComboBox, label3, userComboBox,
            label2, groupComboBox, label1, typeComboBox, label4, reportNoTextBox, dataGridView1 });
        ClientSize = new Size(1635, 905);
        Text = "Rapor Listesi";
        ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
