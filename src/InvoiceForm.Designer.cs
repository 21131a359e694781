using System.Windows.Forms;

public sealed partial class InvoiceForm : BaseForm
{
    private Button btnSatisTamamla;

    private Button btnSatisIptalSil;

    private Button btnFisYazdir;

    private System.Windows.Forms.Label lblFaturaNo;

    private System.Windows.Forms.Label lblFaturaEylemTuru;

    private System.Windows.Forms.Label lblMusteri;

    private System.Windows.Forms.TextBox txtFaturaNo;

    private System.Windows.Forms.Label lblOlusturan;

    private TextBox txtFaturaMusteriAdi;

    private System.Windows.Forms.Label lblTarih;

    private System.Windows.Forms.Label label6;

    private System.Windows.Forms.Label label7;

    private TextBox toplamTutar;

    private TextBox txtBarkodNo;

    private TextBox txtUrunAdi;

    private System.Windows.Forms.Label lblBarkodNo;

    private ComboBox cmbUrunGrubu;

    private Button btnSatisSepeteEkle;

    private System.Windows.Forms.Label lblUrunGrubu;

    private TextBox txtIskontoYuzde;

    private TextBox txtNot;

    private ComboBox cmbFaturaTipi;

    private System.Windows.Forms.Label lblFaturaNotu;

    private TextBox txtFaturaTarihi;

    private System.Windows.Forms.Label lblSepet;

    private TextBox txtOdemeTuru;

    private RadioButton radBeden;

    private TextBox txtKur;

    private System.Windows.Forms.Label lblKur;

    private RadioButton radRenk;

    private System.Windows.Forms.Label lblGenelToplamTry;

    private TextBox txtGenelToplamTry;

    private System.Windows.Forms.Label lblGenelToplamUsd;

    private TextBox txtGenelToplamUsd;

    private TextBox txtIskontoToplamTutar;

    private System.Windows.Forms.Label lblToplam;

    private System.Windows.Forms.Label lblToplamIskonto;

    private System.Windows.Forms.Label lblUrun;

    private TextBox txtIskontoOrani;

    private TextBox txtIskonto;

    private System.Windows.Forms.Label lblKoduIsmi;

    private TextBox txtBirimFiyatUsd;

    private System.Windows.Forms.Label lblBirimFiyatUsd;

    private System.Windows.Forms.Label lblMiktar;

    private TextBox txtGirisMiktari;

    private System.Windows.Forms.Label lblBirimFiyatTry;

    private TextBox txtBirimFiyatTry;

    private System.Windows.Forms.Label lblSatirToplamTry;

    private TextBox txtSatirToplamTry;

    private System.Windows.Forms.Label lblIskonto;

    private Button btnExcelSablon;

    private Button btnYeniSatis;

    private DataGridView grdFaturaDetay;

    private GroupBox groupBox1;

    private GroupBox groupBox2;

    private GroupBox groupBox3;

    private ContextMenuStrip contextMenuStrip1;

    private ToolStripMenuItem menuItem1;

    private ToolStripMenuItem menuItem2;

    private Button btnUrunAra;

    private Button button1;

    private Button btnMusteriAra;

    private TextBox txtMusteriAra;

    private TextBox txtUrunAra;

    private System.Windows.Forms.Label lblUrunKodu;

    private System.Windows.Forms.Label lblUrunAdi;
}
