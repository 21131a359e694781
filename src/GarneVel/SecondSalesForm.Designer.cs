using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
    public sealed partial class SecondSalesForm
    {
        private void InitializeComponent()
        {
            label1 = new Label();
            txtBarcode = new TextBox();
            label2 = new Label();
            txtQuantity = new TextBox();
            label3 = new Label();
            txtPrice = new TextBox();
            label4 = new Label();
            txtTotal = new TextBox();
            button5 = new Button();
            groupBox1 = new GroupBox();
            label5 = new Label();
            cmbGroup1 = new ComboBox();
            label6 = new Label();
            cmbGroup2 = new ComboBox();
            label7 = new Label();
            cmbGroup3 = new ComboBox();
            label8 = new Label();
            cmbCustomers = new ComboBox();
            button4 = new Button();
            lblUserType = new Label();
            btnAdmin = new Button();
            btnUser = new Button();
            lblWarning = new Label();
            groupBox1.SuspendLayout();
            SuspendLayout();

            label1.Name = "label1";
            label1.Text = "Barkod";
            label1.Location = new Point(20, 84);
            label1.AutoSize = true;
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Location = new Point(140, 80);
            txtBarcode.Size = new Size(360, 23);
            txtBarcode.BackColor = Color.FromArgb(255, 255, 192);
            label2.Name = "label2";
            label2.Text = "Miktar";
            label2.Location = new Point(20, 124);
            label2.AutoSize = true;
            txtQuantity.Name = "txtQuantity";
            txtQuantity.Location = new Point(140, 120);
            txtQuantity.Size = new Size(160, 23);
            label3.Name = "label3";
            label3.Text = "Fiyat";
            label3.Location = new Point(20, 164);
            label3.AutoSize = true;
            txtPrice.Name = "txtPrice";
            txtPrice.Location = new Point(140, 160);
            txtPrice.Size = new Size(160, 23);
            label4.Name = "label4";
            label4.Text = "Toplam";
            label4.Location = new Point(20, 214);
            label4.AutoSize = true;
            txtTotal.Name = "txtTotal";
            txtTotal.Location = new Point(140, 204);
            txtTotal.Size = new Size(360, 40);
            txtTotal.Font = new Font(Font.FontFamily, 20f, FontStyle.Bold);
            txtTotal.TextAlign = HorizontalAlignment.Right;
            txtTotal.ReadOnly = true;
            button5.Name = "button5";
            button5.Text = "Ürün Seç";
            button5.Location = new Point(520, 76);
            button5.Size = new Size(150, 30);
            button5.Click += (s, e) => ShowProductDialog();

            groupBox1.Name = "groupBox1";
            groupBox1.Text = "Gruplar";
            groupBox1.Location = new Point(20, 270);
            groupBox1.Size = new Size(480, 160);
            groupBox1.Controls.AddRange(new Control[] { label5, cmbGroup1, label6, cmbGroup2, label7, cmbGroup3 });
            label5.Name = "label5";
            label5.Text = "Ürün Grubu";
            label5.Location = new Point(15, 34);
            label5.AutoSize = true;
            cmbGroup1.Name = "cmbGroup1";
            cmbGroup1.Location = new Point(120, 30);
            cmbGroup1.Size = new Size(340, 23);
            cmbGroup1.DropDown += GroupList_DropDown;
            label6.Name = "label6";
            label6.Text = "Marka";
            label6.Location = new Point(15, 74);
            label6.AutoSize = true;
            cmbGroup2.Name = "cmbGroup2";
            cmbGroup2.Location = new Point(120, 70);
            cmbGroup2.Size = new Size(340, 23);
            cmbGroup2.DropDown += GroupList_DropDown;
            label7.Name = "label7";
            label7.Text = "Birim";
            label7.Location = new Point(15, 114);
            label7.AutoSize = true;
            cmbGroup3.Name = "cmbGroup3";
            cmbGroup3.Location = new Point(120, 110);
            cmbGroup3.Size = new Size(340, 23);
            cmbGroup3.DropDown += GroupList_DropDown;

            label8.Name = "label8";
            label8.Text = "Müşteri";
            label8.Location = new Point(20, 464);
            label8.AutoSize = true;
            cmbCustomers.Name = "cmbCustomers";
            cmbCustomers.Location = new Point(140, 460);
            cmbCustomers.Size = new Size(360, 23);
            cmbCustomers.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCustomers.FormattingEnabled = true;
            cmbCustomers.DisplayMember = "adSoyad";
            cmbCustomers.ValueMember = "idNo";
            button4.Name = "button4";
            button4.Text = "Müşteri Seç";
            button4.Location = new Point(520, 456);
            button4.Size = new Size(150, 30);
            button4.Click += btnSelectCustomer_Click;

            lblUserType.Name = "lblUserType";
            lblUserType.Location = new Point(1100, 20);
            lblUserType.Size = new Size(320, 23);
            lblUserType.TextAlign = ContentAlignment.MiddleRight;
            btnAdmin.Name = "btnAdmin";
            btnAdmin.Text = "Yönetici";
            btnAdmin.Location = new Point(1270, 50);
            btnAdmin.Size = new Size(150, 30);
            btnUser.Name = "btnUser";
            btnUser.Text = "Kullanıcı";
            btnUser.Location = new Point(1270, 50);
            btnUser.Size = new Size(150, 30);

            lblWarning.Name = "lblWarning";
            lblWarning.Size = new Size(600, 60);
            lblWarning.Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);
            lblWarning.ForeColor = Color.White;
            lblWarning.BackColor = Color.Red;
            lblWarning.TextAlign = ContentAlignment.MiddleCenter;
            lblWarning.Visible = false;

            Controls.Add(lblWarning);
            Controls.AddRange(new Control[] { label1, txtBarcode, label2, txtQuantity, label3, txtPrice, label4, txtTotal, button5, groupBox1, label8, cmbCustomers, button4, lblUserType, btnAdmin, btnUser });
            ClientSize = new Size(1442, 794);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Satış 2";
            Load += SecondSalesForm_Load;
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
