using System.Collections.Generic;
using System.Windows.Forms;
using GarneVel;

public sealed partial class UserEntryForm : BaseForm
{
	/// <summary>
	/// Holds the users shown in this form; it starts empty rather than null.
	/// </summary>
	private List<Clss_Kullanicilar> users = new List<Clss_Kullanicilar>();

	private IDataService dataService = SessionStore.GetDataService();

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
	public UserEntryForm()
	{
		InitializeComponent();
		reportViewer.SetupFormToScreen(this, 543.0, 362.0);
	}

	private void UserEntryForm_Load(object sender, System.EventArgs e)
	{
		users = dataService.GetUsers();
	}

	/// <summary>
	/// A name that belongs to a user brings that user into the boxes; any other name starts a new one.
	/// </summary>
	private void userNameTextBox_Leave(object sender, System.EventArgs e)
	{
		Clss_Kullanicilar user = users.Find(u => u.kullaniciAdi == userNameTextBox.Text.Trim());
		isNewUser = user == null;
		if (isNewUser)
			return;
		passwordTextBox.Text = user.sifre;
		fullNameTextBox.Text = user.adSoyad;
		phoneTextBox.Text = user.telefon;
		roleComboBox.Text = user.rol;
	}

	/// <summary>
	/// Saves the boxes; 0 on success, 1 when the name or password is empty, 2 when the name is
	/// another user's. The role "Yönetici" makes an administrator with every right; other roles
	/// take the administrator right away and keep the rest (a new user is active with no rights).
	/// </summary>
	internal int Kaydet()
	{
		if (string.IsNullOrWhiteSpace(userNameTextBox.Text) || string.IsNullOrEmpty(passwordTextBox.Text))
			return 1;
		Clss_Kullanicilar user = isNewUser ? new Clss_Kullanicilar { statu = 1 } : users.Find(u => u.kullaniciAdi == userNameTextBox.Text.Trim());
		user.kullaniciAdi = userNameTextBox.Text.Trim();
		user.sifre = passwordTextBox.Text;
		user.adSoyad = fullNameTextBox.Text.Trim();
		user.telefon = phoneTextBox.Text.Trim();
		user.rol = roleComboBox.Text.Trim();
		user.admin = user.rol == "Yönetici" ? 1 : 0;
		if (user.admin == 1)
			user.statu = user.urunGirisi = user.satisIslemi = 1;
		if (!dataService.SaveUser(user))
			return 2;
		users = dataService.GetUsers();
		isNewUser = false;
		return 0;
	}

	/// <summary>
	/// Deletes the user in the boxes and empties them.
	/// </summary>
	internal void Sil()
	{
		dataService.DeleteUser(users.Find(u => u.kullaniciAdi == userNameTextBox.Text.Trim()).pageID);
		users = dataService.GetUsers();
		foreach (TextBox box in new[] { userNameTextBox, passwordTextBox, fullNameTextBox, phoneTextBox })
			box.Clear();
		roleComboBox.Text = string.Empty;
		isNewUser = true;
	}

	private void saveButton_Click(object sender, System.EventArgs e)
	{
		int result = Kaydet();
		if (result == 0)
			MessageBox.Show("Kullanıcı kaydedildi.", "Kullanıcılar", MessageBoxButtons.OK, MessageBoxIcon.Information);
		else
			MessageBox.Show(result == 1 ? "Kullanıcı adı ve şifre boş bırakılamaz." : "Bu kullanıcı adı başka bir kullanıcıda var.", "Kullanıcılar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
	}

	private void deleteButton_Click(object sender, System.EventArgs e)
	{
		if (isNewUser)
			return;
		if (MessageBox.Show(userNameTextBox.Text + " silinsin mi?", "Kullanıcılar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			Sil();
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
