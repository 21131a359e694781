using System.Drawing;
using System.Windows.Forms;

public sealed partial class SalesForm
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        label1 = new Label();
        barcodeTextBox = new TextBox();
        label2 = new Label();
        textBox1 = new TextBox();
        label4 = new Label();
        cartGrid = new DataGridView();
        label5 = new Label();
        totalTextBox = new TextBox();
        messagePanel = new Panel();
        messageLabel = new Label();
        deviceMessageLabel = new Label();
        indicatorPictureBox = new PictureBox();
        indicatorLabel = new Label();
        firstOptionCheckBox = new CheckBox();
        secondOptionCheckBox = new CheckBox();
        button3 = new Button();
        button4 = new Button();
        button6 = new Button();
        button7 = new Button();
        button8 = new Button();
        button9 = new Button();
        button10 = new Button();
        button11 = new Button();
        button67 = new Button();
        optionalButton = new Button();
        paymentTimer = new Timer(components);
        ((System.ComponentModel.ISupportInitialize)cartGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)indicatorPictureBox).BeginInit();
        messagePanel.SuspendLayout();
        SuspendLayout();

        label1.Name = "label1";
        label1.Text = "Barkod";
        label1.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        label1.Location = new Point(12, 18);
        label1.AutoSize = true;
        barcodeTextBox.Name = "barcodeTextBox";
        barcodeTextBox.Font = new Font(Font.FontFamily, 16f);
        barcodeTextBox.Location = new Point(110, 12);
        barcodeTextBox.Size = new Size(500, 32);
        barcodeTextBox.KeyDown += BarcodeTextBox_KeyDown;
        label2.Name = "label2";
        label2.Text = "Adet";
        label2.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        label2.Location = new Point(630, 18);
        label2.AutoSize = true;
        textBox1.Name = "textBox1";
        textBox1.Font = new Font(Font.FontFamily, 16f);
        textBox1.Location = new Point(700, 12);
        textBox1.Size = new Size(100, 32);
        indicatorPictureBox.Name = "indicatorPictureBox";
        indicatorPictureBox.BackColor = Color.SteelBlue;
        indicatorPictureBox.Location = new Point(830, 14);
        indicatorPictureBox.Size = new Size(28, 28);
        indicatorLabel.Name = "indicatorLabel";
        indicatorLabel.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        indicatorLabel.Location = new Point(865, 16);
        indicatorLabel.AutoSize = true;
        label4.Name = "label4";
        label4.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
        label4.ForeColor = Color.DarkBlue;
        label4.Location = new Point(1130, 18);
        label4.Size = new Size(520, 28);

        cartGrid.Name = "cartGrid";
        cartGrid.Location = new Point(12, 60);
        cartGrid.Size = new Size(1100, 720);
        cartGrid.AutoGenerateColumns = false;
        cartGrid.ReadOnly = true;
        cartGrid.AllowUserToAddRows = false;
        cartGrid.AllowUserToDeleteRows = false;
        cartGrid.RowHeadersVisible = false;
        cartGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        cartGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        cartGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = StringDecoder.bcq(-1572198359), DataPropertyName = "barkodNo", HeaderText = "Barkod" });
        cartGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "urunAdi", DataPropertyName = "urunAdi", HeaderText = "Ürün", FillWeight = 250 });
        cartGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "adet", DataPropertyName = "adet", HeaderText = "Miktar" });
        cartGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "fiyat", DataPropertyName = "fiyat", HeaderText = "Fiyat" });
        cartGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "tutar", DataPropertyName = "tutar", HeaderText = "Tutar" });

        label5.Name = "label5";
        label5.Text = "Toplam";
        label5.Font = new Font(Font.FontFamily, 20f, FontStyle.Bold);
        label5.Location = new Point(620, 800);
        label5.AutoSize = true;
        totalTextBox.Name = "totalTextBox";
        totalTextBox.Font = new Font(Font.FontFamily, 26f, FontStyle.Bold);
        totalTextBox.TextAlign = HorizontalAlignment.Right;
        totalTextBox.ReadOnly = true;
        totalTextBox.Location = new Point(760, 792);
        totalTextBox.Size = new Size(352, 48);

        deviceMessageLabel.Name = "deviceMessageLabel";
        deviceMessageLabel.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
        deviceMessageLabel.ForeColor = Color.DarkGreen;
        deviceMessageLabel.Location = new Point(12, 800);
        deviceMessageLabel.Size = new Size(590, 60);
        deviceMessageLabel.Visible = false;
        messagePanel.Name = "messagePanel";
        messagePanel.BackColor = Color.LightYellow;
        messagePanel.BorderStyle = BorderStyle.FixedSingle;
        messagePanel.Location = new Point(262, 300);
        messagePanel.Size = new Size(600, 200);
        messagePanel.Visible = false;
        messagePanel.Controls.Add(messageLabel);
        messageLabel.Name = "messageLabel";
        messageLabel.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        messageLabel.TextAlign = ContentAlignment.MiddleCenter;
        messageLabel.Dock = DockStyle.Fill;

        firstOptionCheckBox.Name = "firstOptionCheckBox";
        firstOptionCheckBox.Text = "Birinci seçenek";
        firstOptionCheckBox.Location = new Point(1130, 60);
        firstOptionCheckBox.Size = new Size(250, 24);
        secondOptionCheckBox.Name = "secondOptionCheckBox";
        secondOptionCheckBox.Text = "İkinci seçenek";
        secondOptionCheckBox.Location = new Point(1390, 60);
        secondOptionCheckBox.Size = new Size(250, 24);

        Button[] buttons = { button3, button4, button6, button7, button8, button9, button10, button11, optionalButton, button67 };
        string[] texts = { "Birinci Tip Ödeme", "İkinci Tip Ödeme", "Dördüncü Tip Ödeme", "Parçalı Ödeme", "Müşteri Hesabına", "Müşteri Parçalı Ödeme", "Müşteri Seç", "Müşteri Ekranı", "Ek Seçenek", "Para Üstü" };
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].Name = buttons[i] == optionalButton ? "optionalButton" : "button" + (i < 2 ? i + 3 : i < 8 ? i + 4 : 67);
            buttons[i].Text = texts[i];
            buttons[i].Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
            buttons[i].BackColor = i < 3 ? Color.FromArgb(192, 255, 192) : Color.WhiteSmoke;
            buttons[i].Location = new Point(1130 + i % 2 * 265, 100 + i / 2 * 75);
            buttons[i].Size = new Size(255, 65);
        }
        button3.Click += FirstTypePaymentButton_Click;
        button4.Click += SecondTypePaymentButton_Click;
        button6.Click += FourthTypePaymentButton_Click;
        button7.Click += SplitPaymentButton_Click;
        button8.Click += CustomerAccountButton_Click;
        button9.Click += CustomerSplitPaymentButton_Click;
        button10.Click += CustomerButton_Click;
        button11.Click += CartDisplayButton_Click;
        button67.Click += KeypadButton_Click;

        paymentTimer.Interval = 1000;
        paymentTimer.Tick += PaymentStatusTimer_Tick;

        ClientSize = new Size(1655, 900);
        Controls.AddRange(new Control[] { messagePanel, label1, barcodeTextBox, label2, textBox1, indicatorPictureBox, indicatorLabel, label4, cartGrid, label5, totalTextBox, deviceMessageLabel, firstOptionCheckBox, secondOptionCheckBox });
        Controls.AddRange(buttons);
        Text = "Satış";
        Load += SalesForm_Load;
        ((System.ComponentModel.ISupportInitialize)cartGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)indicatorPictureBox).EndInit();
        messagePanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
