using System.Drawing;
using System.Windows.Forms;

public sealed partial class UserEntryForm
{
	private void InitializeComponent()
	{
		userNameLabel = new Label();
		userNameTextBox = new TextBox();
		passwordLabel = new Label();
		passwordTextBox = new TextBox();
		fullNameLabel = new Label();
		fullNameTextBox = new TextBox();
		phoneLabel = new Label();
		phoneTextBox = new TextBox();
		roleLabel = new Label();
		roleComboBox = new ComboBox();
		saveButton = new Button();
		deleteButton = new Button();
		SuspendLayout();

		userNameLabel.Text = "Kullanıcı adı";
		userNameLabel.Location = new Point(20, 23);
		userNameLabel.AutoSize = true;
		userNameTextBox.Name = "userNameTextBox";
		userNameTextBox.Location = new Point(150, 20);
		userNameTextBox.Size = new Size(350, 23);
		userNameTextBox.Leave += userNameTextBox_Leave;
		passwordLabel.Text = "Şifre";
		passwordLabel.Location = new Point(20, 63);
		passwordLabel.AutoSize = true;
		passwordTextBox.Name = "passwordTextBox";
		passwordTextBox.Location = new Point(150, 60);
		passwordTextBox.Size = new Size(350, 23);
		passwordTextBox.UseSystemPasswordChar = true;
		fullNameLabel.Text = "Ad soyad";
		fullNameLabel.Location = new Point(20, 103);
		fullNameLabel.AutoSize = true;
		fullNameTextBox.Name = "fullNameTextBox";
		fullNameTextBox.Location = new Point(150, 100);
		fullNameTextBox.Size = new Size(350, 23);
		phoneLabel.Text = "Telefon";
		phoneLabel.Location = new Point(20, 143);
		phoneLabel.AutoSize = true;
		phoneTextBox.Name = "phoneTextBox";
		phoneTextBox.Location = new Point(150, 140);
		phoneTextBox.Size = new Size(350, 23);
		roleLabel.Text = "Rol";
		roleLabel.Location = new Point(20, 183);
		roleLabel.AutoSize = true;
		roleComboBox.Name = "roleComboBox";
		roleComboBox.Location = new Point(150, 180);
		roleComboBox.Size = new Size(350, 23);
		roleComboBox.Items.AddRange(new object[] { "Yönetici", "Kasiyer" });
		saveButton.Name = "saveButton";
		saveButton.Text = "Kaydet";
		saveButton.Location = new Point(250, 240);
		saveButton.Size = new Size(120, 40);
		saveButton.Click += saveButton_Click;
		deleteButton.Name = "deleteButton";
		deleteButton.Text = "Sil";
		deleteButton.Location = new Point(380, 240);
		deleteButton.Size = new Size(120, 40);
		deleteButton.Click += deleteButton_Click;

		Controls.AddRange(new Control[] { userNameLabel, userNameTextBox, passwordLabel, passwordTextBox, fullNameLabel, fullNameTextBox, phoneLabel, phoneTextBox, roleLabel, roleComboBox, saveButton, deleteButton });
		ClientSize = new Size(527, 323);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		Name = "UserEntryForm";
		Text = "Kullanıcı Girişi";
		Load += UserEntryForm_Load;
		ResumeLayout(false);
		PerformLayout();
	}
}
