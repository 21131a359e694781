using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportForm
{
    public void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        label41 = new Label();
        startDatePicker = new DateTimePicker();
        startTimeComboBox = new ComboBox();
        label42 = new Label();
        endDatePicker = new DateTimePicker();
        endTimeComboBox = new ComboBox();
        label33 = new Label();
        categoryComboBox = new ComboBox();
        label39 = new Label();
        supplierComboBox = new ComboBox();
        label34 = new Label();
        userComboBox = new ComboBox();
        label35 = new Label();
        searchTextBox = new TextBox();
        button1 = new Button();
        button2 = new Button();
        button3 = new Button();
        button4 = new Button();
        groupBox8 = new GroupBox();
        salesRadioButton = new RadioButton();
        productEntryRadioButton = new RadioButton();
        reportGrid = new DataGridView();
        contextMenuStrip1 = new ContextMenuStrip(components);
        toolStripMenuItem1 = new ToolStripMenuItem();
        groupBox1 = new GroupBox();
        label1 = new Label();
        textBox1 = new TextBox();
        label2 = new Label();
        textBox2 = new TextBox();
        label3 = new Label();
        textBox3 = new TextBox();
        label4 = new Label();
        textBox4 = new TextBox();
        label5 = new Label();
        textBox5 = new TextBox();
        ((System.ComponentModel.ISupportInitialize)reportGrid).BeginInit();
        groupBox8.SuspendLayout();
        groupBox1.SuspendLayout();
        SuspendLayout();

        ReportViewer.Etiket(label41, "Başlangıç", 10, 14);
        startDatePicker.SetBounds(80, 10, 130, 23);
        startTimeComboBox.SetBounds(215, 10, 70, 23);
        ReportViewer.Etiket(label42, "Bitiş", 300, 14);
        endDatePicker.SetBounds(340, 10, 130, 23);
        endTimeComboBox.SetBounds(475, 10, 70, 23);
        ReportViewer.SaatleriDoldur(startTimeComboBox, endTimeComboBox);
        ReportViewer.Etiket(label33, "Kategori", 10, 49);
        categoryComboBox.SetBounds(80, 45, 205, 23);
        ReportViewer.Etiket(label39, "Tedarikçi", 300, 49);
        supplierComboBox.SetBounds(370, 45, 175, 23);
        ReportViewer.Etiket(label34, "Kullanıcı", 560, 49);
        userComboBox.SetBounds(630, 45, 180, 23);
        ReportViewer.Etiket(label35, "Ara", 825, 49);
        searchTextBox.SetBounds(860, 45, 200, 23);
        searchTextBox.Name = "searchTextBox";
        startDatePicker.ValueChanged += OnFilterChanged;
        endDatePicker.ValueChanged += OnFilterChanged;
        startTimeComboBox.TextChanged += OnFilterChanged;
        endTimeComboBox.TextChanged += OnFilterChanged;
        searchTextBox.TextChanged += OnFilterChanged;

        Dugme(button1, "Listele", 10, OnFilterTimerTick);
        Dugme(button2, "Liste ekranı", 140, button2_Click);
        Dugme(button3, "Dönem seç", 270, button3_Click);
        Dugme(button4, "Kaydı aç", 400, button4_Click);
        groupBox8.Text = "Rapor türü";
        groupBox8.SetBounds(560, 72, 300, 45);
        groupBox8.Controls.AddRange(new Control[] { salesRadioButton, productEntryRadioButton });
        salesRadioButton.Text = "Satış";
        salesRadioButton.Checked = true;
        salesRadioButton.SetBounds(10, 17, 120, 22);
        productEntryRadioButton.Text = "Ürün girişi";
        productEntryRadioButton.SetBounds(140, 17, 140, 22);

        toolStripMenuItem1.Text = "Satış detayı";
        toolStripMenuItem1.Click += toolStripMenuItem1_Click;
        contextMenuStrip1.Items.Add(toolStripMenuItem1);
        reportGrid.Name = "reportGrid";
        reportGrid.SetBounds(10, 125, 1625, 660);
        reportGrid.ReadOnly = true;
        reportGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        reportGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        reportGrid.ContextMenuStrip = contextMenuStrip1;

        groupBox1.Text = "Toplamlar";
        groupBox1.SetBounds(10, 790, 1625, 60);
        groupBox1.Controls.AddRange(new Control[] { label1, textBox1, label2, textBox2, label3, textBox3, label4, textBox4, label5, textBox5 });
        TextBox[] boxes = { textBox1, textBox2, textBox3, textBox4, textBox5 };
        ReportViewer.Alanlar(new[] { label1, label2, label3, label4, label5 }, boxes, new[] { "Satır", "Adet", "Tutar", "İskonto", "Net" }, 10, 23, 300, 0, 70, 180);
        for (int i = 0; i < boxes.Length; i++)
        {
            boxes[i].ReadOnly = true;
            boxes[i].Name = "textBox" + (i + 1);
        }

        Controls.AddRange(new Control[] { label41, startDatePicker, startTimeComboBox, label42, endDatePicker, endTimeComboBox, label33, categoryComboBox,
            label39, supplierComboBox, label34, userComboBox, label35, searchTextBox, button1, button2, button3, button4, groupBox8, reportGrid, groupBox1 });
        ClientSize = new Size(1645, 860);
        Text = "Raporlar";
        ((System.ComponentModel.ISupportInitialize)reportGrid).EndInit();
        groupBox8.ResumeLayout(false);
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    private void Dugme(Button button, string text, int x, System.EventHandler click)
    {
        button.Name = "button" + (x / 130 + 1);
        button.Text = text;
        button.SetBounds(x, 80, 120, 32);
        button.Click += click;
    }
}
