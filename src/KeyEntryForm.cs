/*
 * Collects a key, checks that it is non-blank and parses as a GUID, and asks for a Yes/No
 * confirmation when chkonay is ticked. It then passes the key to UpdateChecker to store and
 * activate. The form closes with DialogResult.OK only after ActivateAsync completes; a validation
 * error shows a message, refocuses txtanahtar and leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class KeyEntryForm : BaseForm
{
    private Button button1;
    private Button btnkaydet;
    private TextBox txtanahtar;
    private Panel panel1;
    private Label label1;
    private Label label2;
    private Panel panel2;
    private CheckBox chkonay;
    private Label label3;
    private Label label4;
    private IContainer components = null;

    public KeyEntryForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private async void btnkaydet_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrWhiteSpace(txtanahtar.Text))
        {
            MessageBox.Show(Translator.TranslateMessage(StringDecoder.Decode(-1572203321)), Translator.TranslateMessage(StringDecoder.Decode(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtanahtar.Focus();
            return;
        }

        if (!Guid.TryParse(txtanahtar.Text, out _))
        {
            MessageBox.Show(Translator.TranslateMessage(StringDecoder.Decode(-1572203260)), Translator.TranslateMessage(StringDecoder.Decode(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtanahtar.Focus();
            return;
        }

        // The checkbox is read once, so the same value drives both the confirmation prompt and the
        // flag passed to ActivateAsync. Any answer other than Yes returns before StoreKey is
        // called.
        bool onaylandi = chkonay.Checked;
        if (onaylandi)
        {
            DialogResult cevap = MessageBox.Show(Translator.Translate(StringDecoder.Decode(-1572203179)), Translator.TranslateMessage(StringDecoder.Decode(-1572203157)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (cevap != DialogResult.Yes)
            {
                return;
            }
        }

        // The button stays disabled across the await so a second click can't start another store
        // and activate. The finally block re-enables it even if either call throws; in that case
        // the form stays open.
        btnkaydet.Enabled = false;
        try
        {
            // StoreKey runs before activation, so it has already run by the time ActivateAsync
            // fails.
            UpdateChecker.StoreKey(txtanahtar.Text);
            await UpdateChecker.ActivateAsync(StringDecoder.Decode(-1572203098), txtanahtar.Text, onaylandi);
            DialogResult = DialogResult.OK;
            Close();
        }
        finally
        {
            btnkaydet.Enabled = true;
        }
    }
}
