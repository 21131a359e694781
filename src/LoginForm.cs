using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The login dialog: OK only with a known user name and password, which become the session user.
/// </summary>
public sealed partial class LoginForm
{
    private void button1_Click(object sender, System.EventArgs e)
    {
        if (GirisYap(textBox1.Text, textBox2.Text))
        {
            DialogResult = DialogResult.OK;
        }
        else
        {
            label4.Text = "Kullanıcı adı veya şifre hatalı.";
            textBox2.SelectAll();
            textBox2.Focus();
        }
    }

    /// <summary>
    /// Checks the user against the users table; a known user becomes the session user.
    /// </summary>
    internal bool GirisYap(string kullaniciAdi, string sifre)
    {
        Clss_Kullanicilar user = SessionStore.GetDataService().Login(kullaniciAdi.Trim(), sifre);
        if (user == null)
            return false;
        SessionHolder.SetUser(user);
        return true;
    }
}
