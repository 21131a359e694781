/*
 * Records a bank payment movement for one person. The constructor stores the id and tip, fills the
 * name and amount boxes, and picks titles and a note key by tip. Clicking button1 parses the
 * amount and passes it to HareketKaydet. HareketKaydet refuses the booking when the stored last
 * date is more than a year before today; otherwise it builds a PaymentRecord and applies it
 * through the data service. On success it starts tmKontrol, whose tick closes the form with OK,
 * and every message in between appears on lblSatisBilgi inside pnlUst.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class PaymentForm : BaseForm
{
    private int _id;
    private int _tip;
    private string _notAciklama;
    private Panel pnlUst;
    private Label lblSatisBilgi;
    private Timer tmKontrol;
    private Label label2;
    private TextBox txtMiktar;
    private Label label1;
    private TextBox txtAdSoyad;
    private Label label3;
    private Label label4;
    private TextBox textBox1;
    private Label label5;
    private TextBox textBox2;
    private Label label6;
    private Button button1;
    private Button button2;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private TextBox textBox3;
    private Panel panel2;
    private Label lblEkran;
    private DateTimePicker dateTimePicker1;
    private TextBox textBox4;
    private Label label7;
    private IDataService veriServisi = SessionStore.GetDataService();
    private ReportViewer reportViewer = new ReportViewer(); 
    Clss_Raporlar mdr = new Clss_Raporlar();
    List<Clss_Raporlar> lstbirimList = new List<Clss_Raporlar>();
    /// <summary>
    /// Tutar keeps the trimmed box text and dTutar its parsed value; both are reset to empty and
    /// zero when a booking is refused or fails.
    /// </summary>
    string Tutar = string.Empty;
    decimal dTutar = 0;
    bool kontrol = false;
    private IContainer components = null;

    /// <summary>
    /// The Tutar parameter hides the field of the same name and only fills txtMiktar; the field
    /// itself is set later, by button1_Click.
    /// </summary>
    public PaymentForm(int id, string ad, string Tutar, int tip)
    {
        InitializeComponent();
        reportViewer.SetupFormToScreen(this, 580, 708);

        BukuApi(id);
        dlTipC(tip);
        txtAdSoyad.Text = ad;
        txtMiktar.Text = Tutar;
        // Tip 1 gets the return titles and the note read with key "1."; any other tip gets the
        // payment titles and key "2.", and the string overload of BukuApi stores that note in
        // _notAciklama.
        if (tip == 1)
        {
            this.Text = Translator.Translate("Bütün Zimmet İadesi");
            lblEkran.Text = Translator.Translate("Bütün Zimmet İadesi");
            label1.Text = Translator.Translate("İade Edilecek Miktar");
            BukuApi(Localization.GetValue("1."));
           
        }
        else
        {
            this.Text = Translator.Translate("Bütün Maaş Ödemesi");
            lblEkran.Text = Translator.Translate("Bütün Maaş Ödemesi");
            BukuApi(Localization.GetValue("2."));
            label1.Text = Translator.Translate("Ödenecek Miktar");
        }
     }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Called without await from button1_Click, so the click handler returns at the first await
    /// while the panel messages and delays continue on the UI thread.
    /// </summary>
    private async void HareketKaydet(decimal tutar)
    {

        // GetLastDate is used as an OLE Automation date, so subtracting the OA value of today's
        // midnight minus one year gives the days between them, negative when the stored date is
        // older; a stored date thirteen months back gives roughly minus thirty.
        double Tarih = (CounterState.GetLastDate() - (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)).AddYears(-1).ToOADate());
        if(Tarih < 0)
        {
            // The refusal message names the day one year after the stored date, with the time
            // dropped.
            DateTime sDate = DateTime.FromOADate(CounterState.GetLastDate());
            sDate = sDate.AddYears(1);
            var c = sDate.Date;
            BilgiPaneliGoster();
            lblSatisBilgi.Text = Translator.Format("Geçerli tarih{0}{0}{1}{2}{2}Olmalıdır. {3}{3}Saat bilgisini arıyoruz", new object[] { Environment.NewLine, c, Environment.NewLine, Environment.NewLine });

            // Keeps the refusal visible six seconds before the panel is hidden and the amount
            // cleared, so the user has to click again.
            await Task.Delay(6000);
            BilgiPaneliKapat();
            Tutar = string.Empty; dTutar = decimal.Zero;
        }
        else
        {
            BilgiPaneliGoster();
            lblSatisBilgi.Text = Translator.Format("Kaysediliyor {0} TL....", new object[] { tutar.ToString("n2") });
            // The short delay lets the saving message paint before the record is built.
            await Task.Delay(100);

            PaymentRecord Satis = new PaymentRecord();
            Satis.SetBaslik("Maaş Hareketi");
            Satis.SetNot(string.Empty);
            Satis.SetTutar(tutar);
            Satis.SetIskonto(decimal.Zero);
            Satis.SetOdemeTipi("Banka");
            Satis.SetAciklama("Maaş Ödemesi?" + tutar.ToString("n2"));


            // An empty basket list is passed, so only the payment record with its bank payment
            // type is applied.
            veriServisi.ApplyBasketToSale(new List<Clss_Sepet>(), Satis, "Banka");

            string mesaj = string.Empty;
            // This local kontrol hides the field of the same name; only the local decides the
            // branch below.
            bool kontrol = await Task.Run(() =>
            {
                return true;
            });

            if (kontrol)
            {
                // The form is not closed here but by the timer tick.
                tmKontrol.Start();
            }
            else
            {
                lblSatisBilgi.Text = Translator.Translate("Hareket kaydedilirken hata oluştu \n Hata kodu 404");
                string kds = string.Empty;

                // The error text is chosen by connection type: 1 for an unreachable server, 2 for
                // a database that could not be created, any other value for a failure while adding
                // tables.
                if (CounterState.GetConnectionType() == 1)
                { kds = "Veritabanı sunucusuna ulaşılamadı. Lütfen bağlantı sırasında seçtiğiniz seçenekleri kontrol ediniz. Çözüm hakkında daha fazla yardım için ilgili departmanla irtibata geçiniz"; }
                else if (CounterState.GetConnectionType() == 2)
                { kds = "Veritabanı oluşturulamadı. Lütfen veri dizininin yolunu kontrol ediniz. Çözüm hakkında daha fazla yardım için ilgili departmanla irtibata geçiniz"; }
                else
                { kds = "Veritabanı tablolarının SQLite veritabanına eklenmesi sırasında bir hata oluştu. Lütfen program yöneticisine başvurunuz."; }
                HataMesajiGoster(kds, "Birleştirme Hatası!");
                // Holds the error five seconds, then hides the panel and clears the amount.
                await Task.Delay(5000);
                BilgiPaneliKapat();
                Tutar = string.Empty; dTutar = decimal.Zero;
                kds = null;
                
            }
            
        }
         
    }

    /// <summary>
    /// Stores the record id; an int argument selects this overload over the string one.
    /// </summary>
    private void BukuApi(int id)
    {
        _id = id;
    }

    /// <summary>The note that goes with the movement, chosen by the tip.</summary>
    private void BukuApi(string value)
    {
        _notAciklama = value;
    }

    private void dlTipC(int tip)
    {
        _tip = tip;
    }

    /// <summary>Shows the information panel over the form, with its message cleared.</summary>
    private void BilgiPaneliGoster()
    {
        lblSatisBilgi.ForeColor = System.Drawing.Color.White;
        lblSatisBilgi.Text = string.Empty;
        pnlUst.Visible = true;
        pnlUst.BringToFront();
    }

    /// <summary>
    /// The yellow colour set by HataMesajiGoster stays on the label until BilgiPaneliGoster resets
    /// it to white.
    /// </summary>
    private void BilgiPaneliKapat()
    {
        pnlUst.Visible = false;
        lblSatisBilgi.Text = string.Empty;
    }

    /// <summary>Shows the error with its title on the information panel.</summary>
    private void HataMesajiGoster(string mesaj, string baslik)
    {
        lblSatisBilgi.ForeColor = System.Drawing.Color.Yellow;
        lblSatisBilgi.Text = Translator.Translate(baslik) + Environment.NewLine + Environment.NewLine + Translator.Translate(mesaj);
    }

    /// <summary>Books the amount in the box; a box that holds no number is not booked.</summary>
    private void button1_Click(object sender, EventArgs e)
    {
        // TryParse follows the current culture, so with a comma decimal separator " 12,5 " trims
        // and parses to 12.5; on failure dTutar is left at zero.
        Tutar = txtMiktar.Text.Trim();
        if (!decimal.TryParse(Tutar, out dTutar))
        {
            BilgiPaneliGoster();
            // The panel is shown first because HataMesajiGoster only writes the label.
            HataMesajiGoster("Geçerli bir miktar giriniz.", "Miktar");
            return;
        }
        HareketKaydet(dTutar);
    }

    /// <summary>Once the movement is booked the form closes with OK.</summary>
    private void tmKontrol_Tick(object sender, EventArgs e)
    {
        // Stopped first so the tick acts only once.
        tmKontrol.Stop();
        BilgiPaneliKapat();
        DialogResult = DialogResult.OK;
        Close();
    }
}
