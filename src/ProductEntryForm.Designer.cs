using System.Drawing;
using System.Windows.Forms;

public sealed partial class ProductEntryForm
{
    private void InitializeComponent()
    {
        label18 = new Label();
        labelInfo = new Label();
        label1 = new Label();
        txtProductSearch = new TextBox();
        label17 = new Label();
        comboBoxGroup = new ComboBox();
        label16 = new Label();
        comboBoxPurchasingGroup = new ComboBox();
        label23 = new Label();
        comboBoxType = new ComboBox();
        dGridView1 = new DataGridView();
        pictureBox1 = new PictureBox();
        button1 = new Button();
        button2 = new Button();
        button3 = new Button();
        button4 = new Button();
        button5 = new Button();
        button6 = new Button();
        button7 = new Button();
        button8 = new Button();
        buttonExpense = new Button();
        bGrupFiyatlari = new Button();
        label19 = new Label();
        dGridView2 = new DataGridView();
        btnOffline = new TextBox();
        ((System.ComponentModel.ISupportInitialize)dGridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dGridView2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
        SuspendLayout();

        label18.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        label18.Location = new Point(10, 10);
        label18.Size = new Size(700, 30);
        labelInfo.Location = new Point(720, 14);
        labelInfo.Size = new Size(740, 24);
        labelInfo.TextAlign = ContentAlignment.MiddleRight;

        label1.Text = "Ara";
        label1.Location = new Point(10, 58);
        label1.AutoSize = true;
        txtProductSearch.Name = "txtProductSearch";
        txtProductSearch.Location = new Point(50, 54);
        txtProductSearch.Size = new Size(300, 23);
        txtProductSearch.TextChanged += TxtProductSearch_TextChanged;
        label17.Text = "Grup";
        label17.Location = new Point(370, 58);
        label17.AutoSize = true;
        comboBoxGroup.Location = new Point(420, 54);
        comboBoxGroup.Size = new Size(180, 23);
        label16.Text = "Alış grubu";
        label16.Location = new Point(615, 58);
        label16.AutoSize = true;
        comboBoxPurchasingGroup.Location = new Point(695, 54);
        comboBoxPurchasingGroup.Size = new Size(180, 23);
        label23.Text = "Tür";
        label23.Location = new Point(890, 58);
        label23.AutoSize = true;
        comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxType.Location = new Point(925, 54);
        comboBoxType.Size = new Size(180, 23);

        dGridView1.Name = "dGridView1";
        dGridView1.Location = new Point(10, 90);
        dGridView1.Size = new Size(1000, 800);
        dGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dGridView1.SelectionChanged += DGridView1_SelectionChanged;
        dGridView1.KeyDown += DGridView1_KeyDown;
        dGridView1.CellDoubleClick += DGridView1_CellDoubleClick;

        pictureBox1.Location = new Point(1025, 90);
        pictureBox1.Size = new Size(200, 160);
        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
        pictureBox1.BorderStyle = BorderStyle.FixedSingle;
        pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;

        Button[] buttons = { button1, button2, button3, button4, button5, button6, button7, button8, buttonExpense, bGrupFiyatlari };
        string[] texts = { "Yeni Ürün", "Stok Kartı", "Barkodlar", "Barkod Listesi", "Beden / Renk", "Resim Ara", "Excel'e Aktar", "Excel'den Al", "Gider", "Grup Fiyatları" };
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].Text = texts[i];
            buttons[i].Location = new Point(1240 + (i % 2) * 115, 90 + (i / 2) * 42);
            buttons[i].Size = new Size(110, 36);
            buttons[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }
        button1.Click += BtnNewProduct_Click;
        button2.Click += BtnStockCard_Click;
        button3.Click += BtnProductBarcodes_Click;
        button4.Click += BtnBarcodeList_Click;
        button5.Click += BtnSizeColourBarcodes_Click;
        button6.Click += BtnImageSearch_Click;
        button7.Click += BtnYazdir_ClickAsync;
        button8.Click += BtnImportFromExcel_ClickAsync;

        label19.Text = "Seçili ürünün barkodları";
        label19.Location = new Point(1025, 310);
        label19.AutoSize = true;
        label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        dGridView2.Name = "dGridView2";
        dGridView2.Location = new Point(1025, 332);
        dGridView2.Size = new Size(440, 300);
        dGridView2.RowTemplate.Height = 32;
        dGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnOffline.Text = "Çevrimdışı";
        btnOffline.ReadOnly = true;
        btnOffline.Location = new Point(1025, 645);
        btnOffline.Size = new Size(110, 23);
        btnOffline.Anchor = AnchorStyles.Top | AnchorStyles.Right;

        Controls.AddRange(new Control[] { label18, labelInfo, label1, txtProductSearch, label17, comboBoxGroup, label16, comboBoxPurchasingGroup,
            label23, comboBoxType, dGridView1, pictureBox1, button1, button2, button3, button4, button5, button6, button7, button8,
            buttonExpense, bGrupFiyatlari, label19, dGridView2, btnOffline });
        ClientSize = new Size(1474, 900);
        Text = "Ürün Girişi";
        Shown += UrunGirisUI_Shown;
        ((System.ComponentModel.ISupportInitialize)dGridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)dGridView2).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
