using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        reminderTimer = new System.Windows.Forms.Timer(components);
        checkTimer = new System.Windows.Forms.Timer(components);
        mainToolStrip = new ToolStrip();
        toolButton1 = new ToolStripButton("Satış", null, (s, e) => Ac(() => new SalesForm()));
        toolButton2 = new ToolStripButton("Satış 2", null, (s, e) => Ac(() => new GarneVel.SecondSalesForm()));
        toolButton3 = new ToolStripButton("Ürünler", null, (s, e) => Ac(() => new ProductsForm()));
        toolButton4 = new ToolStripButton("Ürün Girişi", null, (s, e) => Ac(() => new ProductEntryForm()));
        toolButton5 = new ToolStripButton("Ürün Kartları", null, (s, e) => Ac(() => new ProductForm()));
        toolButton6 = new ToolStripButton("Stok Aktarımı", null, (s, e) => Ac(() => new ProductListForm()));
        toolButton7 = new ToolStripButton("Stok Raporu", null, (s, e) => Ac(() => new StockReportForm()));
        toolButton8 = new ToolStripButton("Müşteriler", null, (s, e) => Ac(() => new CustomerForm(2)));
        toolButton9 = new ToolStripButton("Tedarikçiler", null, (s, e) => Ac(() => new CustomerForm(1)));
        toolButton10 = new ToolStripButton("Faturalar", null, (s, e) => Ac(() => new InvoiceForm()));
        toolButton11 = new ToolStripButton("Raporlar", null, (s, e) => Ac(() => new ReportForm()));
        toolButton12 = new ToolStripButton("Veri Girişi", null, (s, e) => Ac(() => new DataEntryForm()));
        toolButton13 = new ToolStripButton("Dil", null, (s, e) => Ac(() => new LanguageSelectForm()));
        toolButton14 = new ToolStripButton("Lisans", null, (s, e) => Ac(() => new ActivationForm()));
        toolButton15 = new ToolStripButton("Çıkış", null, (s, e) => Close());
        adminDropDownButton = new ToolStripDropDownButton("Yönetim");
        menuItem1 = new ToolStripMenuItem("Kullanıcılar", null, (s, e) => Ac(() => new UserManagementForm()));
        menuItem2 = new ToolStripMenuItem("Kullanıcı Girişi", null, (s, e) => Ac(() => new UserEntryForm()));
        dropDownButton2 = new ToolStripDropDownButton("Diğer");
        menuItem3 = new ToolStripMenuItem("Ürün Kalemleri", null, (s, e) => Ac(() => new ProductSalesForm()));
        menuItem4 = new ToolStripMenuItem("Stok Sayımı", null, (s, e) => Ac(() => new RecordListForm()));
        menuItem5 = new ToolStripMenuItem("Rapor Türleri", null, (s, e) => Ac(() => new ReportTypesForm("Satış")));
        menuItem6 = new ToolStripMenuItem("Hesap Raporu", null, (s, e) => Ac(() => new AccountReportForm("Müşteri")));
        menuItem7 = new ToolStripMenuItem("Hareket Raporu", null, (s, e) => Ac(() => new GarneVel.MovementReportForm()));
        menuItem8 = new ToolStripMenuItem("Rapor Seçenekleri", null, (s, e) => Ac(() => new GarneVel.ReportOptionsForm()));
        menuItem9 = new ToolStripMenuItem("Anahtar Girişi", null, (s, e) => Ac(() => new KeyEntryForm()));
        menuItem10 = new ToolStripMenuItem("Eşitleme", null, (s, e) => Ac(() => new SyncForm(1)));
        menuItem11 = new ToolStripMenuItem("Lisans Eşitleme", null, (s, e) => Ac(() => new SyncForm(1, true)));
        menuItem12 = new ToolStripMenuItem("Ürün Listesi", null, (s, e) => Ac(() => new ProductPickerForm()));
        pictureBox1 = new PictureBox();
        firstInputTextBox = new TextBox();
        secondInputTextBox = new TextBox();
        resultTextBox = new TextBox();
        SuspendLayout();

        adminDropDownButton.DropDownItems.AddRange(new ToolStripItem[] { menuItem1, menuItem2 });
        dropDownButton2.DropDownItems.AddRange(new ToolStripItem[] { menuItem3, menuItem4, menuItem5, menuItem6, menuItem7, menuItem8, menuItem9, menuItem10, menuItem11, menuItem12 });
        mainToolStrip.Items.AddRange(new ToolStripItem[] { toolButton1, toolButton2, toolButton3, toolButton4, toolButton5, toolButton6, toolButton7, toolButton8, toolButton9, toolButton10, toolButton11, toolButton12, dropDownButton2, adminDropDownButton, toolButton13, toolButton14, toolButton15 });
        mainToolStrip.Dock = DockStyle.Top;
        mainToolStrip.ImageScalingSize = new Size(32, 32);
        mainToolStrip.Name = "mainToolStrip";

        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(320, 200);
        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

        firstInputTextBox.Name = "firstInputTextBox";
        firstInputTextBox.Location = new Point(12, 860);
        firstInputTextBox.Size = new Size(200, 23);
        secondInputTextBox.Name = "secondInputTextBox";
        secondInputTextBox.Location = new Point(220, 860);
        secondInputTextBox.Size = new Size(200, 23);
        resultTextBox.Name = "resultTextBox";
        resultTextBox.Location = new Point(428, 860);
        resultTextBox.Size = new Size(400, 23);
        resultTextBox.ReadOnly = true;

        Controls.Add(pictureBox1);
        Controls.Add(firstInputTextBox);
        Controls.Add(secondInputTextBox);
        Controls.Add(resultTextBox);
        Controls.Add(mainToolStrip);
        Name = "MainForm";
        Text = "Satış ve Stok";
        WindowState = FormWindowState.Maximized;
        reminderTimer.Interval = 60000;
        reminderTimer.Tick += ReminderTimer_Tick;
        checkTimer.Interval = 300000;
        checkTimer.Tick += CheckTimer_Tick;
        firstInputTextBox.TextChanged += InputTextBox_TextChanged;
        secondInputTextBox.TextChanged += InputTextBox_TextChanged;
        Load += MainForm_Load;
        Shown += WaitForReady;
        ResumeLayout(false);
        PerformLayout();
    }
}
