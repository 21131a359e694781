/*
 * Offers an update through update and later buttons; the constructor stores the notification week
 * count and the license mode. UpdateButton_Click disables its button while the awaited update call
 * runs. On any exception it shows one of two messages, chosen by Translator.bby, and the finally
 * block re-enables the button either way.
 */
using System;
using System.Windows.Forms;

public sealed partial class SyncForm : BaseForm
{
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool isRunning = false;

	private Panel headerPanel;

	private Label messageLabel;

	private Label titleLabel;

	private Label currentVersionLabel;

	private Label versionLabel;

	private Label infoLabel;

	private Panel footerPanel;

	private Button updateButton;

	private Button laterButton;

	private int notificationWeeks;

	private readonly bool licenseMode;

	private System.ComponentModel.IContainer components = null;

	public SyncForm(int bildirimHaftaSayisi, bool liseansCallisin = false)
	{
		InitializeComponent();
		notificationWeeks = bildirimHaftaSayisi;
		licenseMode = liseansCallisin;
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(isDisposing);
	}

	private async void UpdateButton_Click(object sender, EventArgs e)
	{
		updateButton.Enabled = false;
		try
		{
			// In license mode, null is passed and UpdateChecker.rn is not called. Otherwise rn
			// runs inside the try, so its exceptions are caught as well.
			await UpdateChecker2.hqo(licenseMode ? null : UpdateChecker.rn());
		}
		catch (Exception)
		{
			MessageBox.Show(Translator.bby() ? StringDecoder.bcq(-1572203552) : StringDecoder.bcq(-1572203673));
		}
		finally
		{
			updateButton.Enabled = true;
		}
	}
}
