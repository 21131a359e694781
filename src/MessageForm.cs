/*
 * Shows a small dialog whose caption, title label and list button text come from the two
 * constructor strings after Translator.Translate. It also has text boxes, a copy and paste menu
 * and a close button.
 */
using System.Windows.Forms;
using System.Diagnostics;

public sealed partial class MessageForm : BaseForm
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal amount;

	private ReportViewer reportViewer = new ReportViewer();

	private Button listButton;

	private TextBox inputTextBox;

	private ImageList iconImageList;

	private Label titleLabel;

	private TextBox valueTextBox;

	private ContextMenuStrip textContextMenu;

	private ToolStripMenuItem copyMenuItem;

	private ToolStripMenuItem pasteMenuItem;

	private Button closeButton;

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Both strings pass through Translator.Translate; fiyatPano sets both the window caption and the
	/// title label.
	/// </summary>
	public MessageForm(string fiyatPano, string fiyatListe)
	{
		InitializeComponent();
		Text = Translator.Translate(fiyatPano);
		titleLabel.Text = Translator.Translate(fiyatPano);
		listButton.Text = Translator.Translate(fiyatListe);
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(isDisposing);
		// reportViewer is disposed after the base form, and only on an explicit Dispose, not from
		// a finalizer.
		if (isDisposing)
			reportViewer.Dispose();
	}
}
