/*
 * Dialog where the user enters a licence key and activates it. The activate button hands the key
 * to UpdateChecker, refreshes the status labels and then shows a success or error message box
 * based on UpdateChecker's activation flag. RefreshStatus builds its status line from two sources:
 * UpdateChecker's activation flag and ActivationState after its Check call. It also shows
 * UpdateChecker's log text and expiry date.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Windows.Forms;

public sealed partial class ActivationForm : BaseForm
{
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label subtitleLabel;
    private System.Windows.Forms.Panel contentPanel;
    private System.Windows.Forms.TableLayoutPanel layoutTable;
    private System.Windows.Forms.Label keyLabel;
    private System.Windows.Forms.TextBox licenseKeyTextBox;
    private System.Windows.Forms.Label statusCaptionLabel;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Label expiryCaptionLabel;
    private System.Windows.Forms.Label expiryLabel;
    private System.Windows.Forms.Button activateButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Button closeButton;
    private global::System.ComponentModel.IContainer components = null;
    public ActivationForm()
    {
        this.InitializeComponent();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private async void ActivateButton_Click(object sender, System.EventArgs e)
    {
        // The key is passed exactly as typed, with no trimming, together with a decoded first
        // argument and false.
        await UpdateChecker.Activate(StringDecoder.Decode(-1572202507), this.licenseKeyTextBox.Text, false);
        // This single-argument overload runs only after the awaited call finishes; it is not
        // awaited, and its result is not used.
        UpdateChecker.Activate(string.Empty);
        // The labels are refreshed before the message box opens, so they already show the new
        // state while it is open.
        this.RefreshStatus();
        bool activated = UpdateChecker.IsActivated();
        if (activated)
        {
            MessageBox.Show(Translator.Translate(StringDecoder.Decode(-1572202502)), Translator.Translate(StringDecoder.Decode(-1572204457)), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            MessageBox.Show(Translator.Translate(StringDecoder.Decode(-1572204445)), Translator.Translate(StringDecoder.Decode(-1572154199)), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Shows whether the licence is valid, what the last check recorded, and its expiry.
    /// </summary>
    private void RefreshStatus()
    {
        ActivationState.Check();
        // Both must hold, so a key UpdateChecker accepts still shows as not active when
        // ActivationState.Valid is false.
        bool valid = UpdateChecker.IsActivated() && ActivationState.Valid;
        // The status label gets two lines: the active or not-active word first, then
        // UpdateChecker.Log below it.
        this.statusLabel.Text = (valid ? "Etkin" : "Etkin değil") + System.Environment.NewLine + UpdateChecker.Log;
        System.DateTime expiry = UpdateChecker.hdv();
        // A default DateTime from hdv is shown as "-"; any other date uses the current culture's
        // short date format.
        this.expiryLabel.Text = expiry == default(System.DateTime) ? "-" : expiry.ToShortDateString();
    }
}
