using System.Windows.Forms;

public sealed partial class ProductListForm : BaseForm
{
    private Button btnIptal;

    private Button btnStokAktar;

    private System.Windows.Forms.Label lblBilgi;

    private GroupBox panel1;

    private DataGridView transferGrid;

    private ComboBox cmbUrunGrubu;

    private System.Windows.Forms.Label lblUrunGrubu;

    private ComboBox cmbMarkaGrubu;

    private System.Windows.Forms.Label lblMarkaGrubu;

    private System.ComponentModel.BackgroundWorker backgroundWorker1;

    private TextBox txtUrunKodu;

    private DataGridView dgwStoklar;

    private System.Windows.Forms.Label lblStokListesi;

    private GroupBox panel3;

    private Button btnListele;

    private CheckBox chkUrunGrubu;
}
