using System.Collections.Generic;
using System.Windows.Forms;
using GarneVel;

public sealed partial class UserManagementForm : BaseForm
{
	/// <summary>
	/// Holds the users shown in this form; it starts empty rather than null.
	/// </summary>
	private List<Clss_Kullanicilar> users = new List<Clss_Kullanicilar>();

	private IDataService dataService = SessionStore.acu();

	private ReportViewer reportViewer = new ReportViewer();

	private Label userNameLabel;

	private TextBox userNameTextBox;

	private Label passwordLabel;

	private TextBox passwordTextBox;

	private Label fullNameLabel;

	private TextBox fullNameTextBox;

	private Label phoneLabel;

	private TextBox phoneTextBox;

	private ComboBox roleComboBox;

	private Button saveButton;

	private Label roleLabel;

	private Button deleteButton;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool isNewUser = true;

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Only designer setup and the viewer call happen here; no users are loaded in the constructor.
	/// </summary>
	public UserManagementForm()
	{
		InitializeComponent();
		reportViewer.dfr(this, 543.0, 362.0);
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(isDisposing);
	}
}
