/*
 * Runs a caller-supplied async job as soon as the form is first shown, moving the bar as the job
 * reports progress from 0 to 100. When the job ends, the heading changes to the completed, failed,
 * cancelled or error text. If the job succeeds, the form shows 100% briefly and closes; otherwise
 * hatadaKapat decides whether the form closes at once or shows its close button. Closing the form
 * cancels the token that was handed to the job. Basarili and HataMesaji let the caller read the
 * outcome after the form closes.
 */
using System; // Temel C# sınıfları için
using System.Threading; // İptal belirteci için
using System.Threading.Tasks; // Asenkron (async/await) programlama için gerekli
using System.Windows.Forms; // Windows Forms bileşenleri için

// Uzun süren bir işi arka planda çalıştırıp ilerlemesini gösteren form
public sealed partial class TaskProgressForm : BaseForm
{
    private readonly Func<IProgress<int>, CancellationToken, Task<bool>> islem; // Çalıştırılacak iş
    private readonly StringSettings metinler; // Formda gösterilecek metinler
    private readonly bool hatadaKapat; // Başarısızlıkta form kendiliğinden kapanır mı
    /// <summary>
    /// Lives as long as the form; OnFormClosing cancels it, and the job observes that cancellation
    /// through the token passed to it.
    /// </summary>
    private readonly CancellationTokenSource iptalKaynagi = new CancellationTokenSource();

    private Panel pnlUst;
    private Panel pnlAlt;
    private Label lblBaslik;
    private Label lblAciklama;
    private ProgressBar prgIlerleme;
    private Label lblYuzde;
    private Button btnKapat;

    private System.ComponentModel.IContainer components = null;

    // İş başarıyla tamamlandı mı
    public bool Basarili { get; private set; }

    // Hata durumunda oluşan mesaj
    public string HataMesaji { get; private set; } = string.Empty;

    public TaskProgressForm(Func<IProgress<int>, CancellationToken, Task<bool>> islem, StringSettings? metinler = null, bool hatadaKapat = false)
    {
        InitializeComponent();
        this.islem = islem;
        // Passing null for metinler gives the default texts.
        this.metinler = metinler ?? StringSettings.CreateDefault();
        this.hatadaKapat = hatadaKapat;
        Text = this.metinler.GetTitle();
        lblBaslik.Text = this.metinler.GetHeading();
        lblAciklama.Text = this.metinler.GetDescription();
        // A fixed 0–100 range means the job is expected to report percentages.
        prgIlerleme.Minimum = 0;
        prgIlerleme.Maximum = 100;
        prgIlerleme.Value = 0;
    }

    // Form gösterildiğinde iş başlatılır
    protected override async void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // Progress<int> captures the UI synchronization context here, so IlerlemeGuncelle runs on
        // the UI thread even when the job reports from another thread.
        var ilerleme = new Progress<int>(IlerlemeGuncelle);
        try
        {
            bool sonuc = await islem(ilerleme, iptalKaynagi.Token);
            if (sonuc)
            {
                Basarili = true;
                lblBaslik.Text = metinler.GetCompletedText();
                prgIlerleme.Value = 100;
                lblYuzde.Text = StringDecoder.Decode(-1572196217);
                // Gives the user a moment to see the full bar before the form closes.
                await Task.Delay(600);
                Close();
            }
            else
            {
                lblBaslik.Text = metinler.GetFailedText();
                if (hatadaKapat)
                {
                    Close();
                    return;
                }
                btnKapat.Visible = true;
            }
        }
        catch (OperationCanceledException)
        {
            lblBaslik.Text = metinler.GetCancelledText();
            if (hatadaKapat)
            {
                Close();
                return;
            }
            btnKapat.Visible = true;
        }
        catch (Exception ex)
        {
            lblBaslik.Text = metinler.GetErrorText();
            string mesaj = ErrorFormatter.Format(ex);
            // The message is stored before any Close, so the caller can read HataMesaji
            // afterwards.
            HataMesaji = mesaj;
            lblAciklama.Text = mesaj;
            if (hatadaKapat)
            {
                Close();
                return;
            }
            btnKapat.Visible = true;
            MessageBox.Show(this, mesaj, metinler.GetErrorText(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }
    }

    // Form kapanırken çalışan iş iptal edilir
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // Cancelling before the base call signals a still-running job as the form closes; after
        // the job has finished this has no effect on it.
        iptalKaynagi.Cancel();
        base.OnFormClosing(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
