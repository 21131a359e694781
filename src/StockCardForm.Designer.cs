using System.Drawing;
using System.Windows.Forms;

public sealed partial class StockCardForm
{
    private void InitializeComponent()
    {
        panel1 = new Panel();
        lblProductName = new Label();
        lblTemplateNo = new Label();
        label9 = new Label();
        inputBarcode = new TextBox();
        label1 = new Label();
        txtProductName = new TextBox();
        label2 = new Label();
        txtStockCode = new TextBox();
        label3 = new Label();
        cmbGroup = new ComboBox();
        label4 = new Label();
        cmbBrand = new ComboBox();
        label5 = new Label();
        cmbUnit = new ComboBox();
        label13 = new Label();
        txtShelfNo = new TextBox();
        label14 = new Label();
        txtSectionNo = new TextBox();
        lblCurrentStock = new Label();
        txtCurrentStock = new TextBox();
        label10 = new Label();
        txtMinStock = new TextBox();
        label6 = new Label();
        txtPurchasePrice = new TextBox();
        label15 = new Label();
        txtAverageCost = new TextBox();
        label7 = new Label();
        txtSalePrice1 = new TextBox();
        label8 = new Label();
        txtSalePrice2 = new TextBox();
        label11 = new Label();
        txtSalePrice3 = new TextBox();
        label12 = new Label();
        txtVat = new TextBox();
        picProduct = new PictureBox();
        btnAction1 = new Button();
        btnAction2 = new Button();
        button1 = new Button();
        btn_BarkodSil = new Button();
        ((System.ComponentModel.ISupportInitialize)picProduct).BeginInit();
        SuspendLayout();

        panel1.Dock = DockStyle.Top;
        panel1.Height = 50;
        panel1.BackColor = Color.SteelBlue;
        panel1.Controls.Add(lblProductName);
        panel1.Controls.Add(lblTemplateNo);
        lblProductName.ForeColor = Color.White;
        lblProductName.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        lblProductName.Location = new Point(12, 12);
        lblProductName.Size = new Size(520, 28);
        lblTemplateNo.ForeColor = Color.White;
        lblTemplateNo.Location = new Point(540, 16);
        lblTemplateNo.Size = new Size(170, 22);
        lblTemplateNo.TextAlign = ContentAlignment.MiddleRight;

        // The rows of the card: a label and its box, one under the other.
        Label[] labels = { label9, label1, label2, label3, label4, label5, label13, label14, lblCurrentStock, label10, label6, label15, label7, label8, label11, label12 };
        string[] texts = { "Barkod", "Ürün adı", "Stok kodu", "Grup", "Marka", "Birim", "Raf no", "Kısım no", "Mevcut stok", "Asgari stok",
            "Alış fiyatı", "Ortalama maliyet", "Satış fiyatı 1", "Satış fiyatı 2", "Satış fiyatı 3", "KDV %" };
        Control[] boxes = { inputBarcode, txtProductName, txtStockCode, cmbGroup, cmbBrand, cmbUnit, txtShelfNo, txtSectionNo, txtCurrentStock,
            txtMinStock, txtPurchasePrice, txtAverageCost, txtSalePrice1, txtSalePrice2, txtSalePrice3, txtVat };
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].Text = texts[i];
            labels[i].Location = new Point(15, 68 + i * 33);
            labels[i].Size = new Size(130, 23);
            labels[i].TextAlign = ContentAlignment.MiddleLeft;
            boxes[i].Location = new Point(150, 68 + i * 33);
            boxes[i].Size = new Size(i < 3 ? 330 : 200, 23);
        }
        inputBarcode.ReadOnly = true;
        txtAverageCost.ReadOnly = true;

        picProduct.Location = new Point(500, 165);
        picProduct.Size = new Size(200, 200);
        picProduct.SizeMode = PictureBoxSizeMode.Zoom;
        picProduct.BorderStyle = BorderStyle.FixedSingle;

        btnAction1.Text = "Kaydet";
        btnAction1.Location = new Point(500, 540);
        btnAction1.Size = new Size(200, 40);
        btnAction1.Click += BtnSave_Click;
        btnAction2.Text = "Kaydet";
        btnAction2.Location = new Point(500, 540);
        btnAction2.Size = new Size(200, 40);
        btnAction2.Click += BtnSave_Click;
        button1.Text = "Vazgeç";
        button1.Location = new Point(500, 588);
        button1.Size = new Size(200, 36);
        button1.DialogResult = DialogResult.Cancel;
        btn_BarkodSil.Text = "Barkod Sil";
        btn_BarkodSil.Location = new Point(500, 68);
        btn_BarkodSil.Size = new Size(200, 30);
        btn_BarkodSil.Click += BtnDeleteBarcode_Click;

        Controls.AddRange(labels);
        Controls.AddRange(boxes);
        Controls.AddRange(new Control[] { panel1, picProduct, btnAction1, btnAction2, button1, btn_BarkodSil });
        ClientSize = new Size(720, 640);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        CancelButton = button1;
        Load += RefreshView;
        ((System.ComponentModel.ISupportInitialize)picProduct).EndInit();
        ResumeLayout(false);
    }
}
