/*
 * Builds the invoice entry form from two labelled groups: invoice details, and product with total.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed partial class InvoiceForm
{
    private void InitializeComponent()
    {
        groupBox1 = new GroupBox();
        lblFaturaNo = new Label();
        txtFaturaNo = new TextBox();
        lblTarih = new Label();
        txtFaturaTarihi = new TextBox();
        lblMusteri = new Label();
        txtFaturaMusteriAdi = new TextBox();
        lblFaturaNotu = new Label();
        txtNot = new TextBox();
        groupBox2 = new GroupBox();
        lblUrunAdi = new Label();
        txtUrunAdi = new TextBox();
        lblToplam = new Label();
        toplamTutar = new TextBox();
        groupBox1.SuspendLayout();
        groupBox2.SuspendLayout();
        SuspendLayout();

        groupBox1.Name = "groupBox1";
        groupBox1.Text = "Fatura Bilgileri";
        groupBox1.Location = new Point(12, 12);
        groupBox1.Size = new Size(600, 250);
        groupBox1.Controls.AddRange(new Control[] { lblFaturaNo, txtFaturaNo, lblTarih, txtFaturaTarihi, lblMusteri, txtFaturaMusteriAdi, lblFaturaNotu, txtNot });
        lblFaturaNo.Name = "lblFaturaNo";
        lblFaturaNo.Text = "Fatura No";
        lblFaturaNo.Location = new Point(15, 35);
        lblFaturaNo.AutoSize = true;
        txtFaturaNo.Name = "txtFaturaNo";
        txtFaturaNo.Location = new Point(150, 32);
        txtFaturaNo.Size = new Size(430, 23);
        lblTarih.Name = "lblTarih";
        lblTarih.Text = "Fatura Tarihi";
        lblTarih.Location = new Point(15, 75);
        lblTarih.AutoSize = true;
        txtFaturaTarihi.Name = "txtFaturaTarihi";
        txtFaturaTarihi.Location = new Point(150, 72);
        txtFaturaTarihi.Size = new Size(200, 23);
        lblMusteri.Name = "lblMusteri";
        lblMusteri.Text = "Müşteri";
        lblMusteri.Location = new Point(15, 115);
        lblMusteri.AutoSize = true;
        txtFaturaMusteriAdi.Name = "txtFaturaMusteriAdi";
        txtFaturaMusteriAdi.Location = new Point(150, 112);
        txtFaturaMusteriAdi.Size = new Size(430, 23);
        lblFaturaNotu.Name = "lblFaturaNotu";
        lblFaturaNotu.Text = "Fatura Notu";
        lblFaturaNotu.Location = new Point(15, 155);
        lblFaturaNotu.AutoSize = true;
        txtNot.Name = "txtNot";
        txtNot.Location = new Point(150, 152);
        txtNot.Size = new Size(430, 80);
        txtNot.Multiline = true;

        groupBox2.Name = "groupBox2";
        groupBox2.Text = "Ürün ve Toplam";
        groupBox2.Location = new Point(630, 12);
        groupBox2.Size = new Size(600, 250);
        groupBox2.Controls.AddRange(new Control[] { lblUrunAdi, txtUrunAdi, lblToplam, toplamTutar });
        lblUrunAdi.Name = "lblUrunAdi";
        lblUrunAdi.Text = "Ürün Adı";
        lblUrunAdi.Location = new Point(15, 35);
        lblUrunAdi.AutoSize = true;
        txtUrunAdi.Name = "txtUrunAdi";
        txtUrunAdi.Location = new Point(150, 32);
        txtUrunAdi.Size = new Size(430, 23);
        lblToplam.Name = "lblToplam";
        lblToplam.Text = "Toplam Tutar";
        lblToplam.Location = new Point(15, 75);
        lblToplam.AutoSize = true;
        toplamTutar.Name = "toplamTutar";
        toplamTutar.Location = new Point(150, 72);
        toplamTutar.Size = new Size(200, 23);
        toplamTutar.TextAlign = HorizontalAlignment.Right;

        Controls.Add(groupBox1);
        Controls.Add(groupBox2);
        Name = "InvoiceForm";
        Text = "Fatura Girişi";
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
