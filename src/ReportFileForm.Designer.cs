using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportFileForm
{
    private void InitializeComponent()
    {
        panel1 = new Panel();
        titleLabel = new Label();
        label1 = new Label();
        reportPathTextBox = new TextBox();
        label3 = new Label();
        startDatePicker = new DateTimePicker();
        endDatePicker = new DateTimePicker();
        button1 = new Button();
        label2 = new Label();
        reportsGrid = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)reportsGrid).BeginInit();
        panel1.SuspendLayout();
        SuspendLayout();

        panel1.SetBounds(0, 0, 1290, 45);
        panel1.BackColor = Color.SteelBlue;
        panel1.Controls.Add(titleLabel);
        ReportViewer.Etiket(titleLabel, string.Empty, 15, 12);
        titleLabel.ForeColor = Color.White;
        ReportViewer.Alanlar(new[] { label1, label3 }, new Control[] { reportPathTextBox, startDatePicker }, new[] { "Rapor dosyası", "Tarih" }, 10, 55, 0, 35, 110, 500);
        startDatePicker.Width = endDatePicker.Width = 150;
        endDatePicker.SetBounds(280, 90, 150, 23);
        button1.Name = "button1";
        button1.Text = "Hazırla";
        button1.SetBounds(640, 52, 140, 32);
        button1.Click += button1_Click;
        ReportViewer.Etiket(label2, string.Empty, 640, 94);
        label2.Name = "label2";
        reportsGrid.SetBounds(10, 125, 1270, 555);
        reportsGrid.ReadOnly = true;
        reportsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        Controls.AddRange(new Control[] { panel1, label1, reportPathTextBox, label3, startDatePicker, endDatePicker, button1, label2, reportsGrid });
        ClientSize = new Size(1290, 690);
        ((System.ComponentModel.ISupportInitialize)reportsGrid).EndInit();
        panel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
