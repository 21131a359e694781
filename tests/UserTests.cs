/*
 * Tests the user screens and the login: users are saved through the management, rights-editing and
 * small entry forms or straight through the data service, then logged in with LoginForm.GirisYap
 * and checked through SessionHolder. The constructor clears the session user, so each login starts
 * from no user. Usernames are fixed rather than tagged, so each name is used by only one test.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;

public class UserTests
{
    public UserTests()
    {
        TestDatabase.Use();
        SessionHolder.SetUser(null);
    }

    /// <summary>
    /// Fills the name, password and role fields of an entry form that is never shown; the caller
    /// saves and disposes it.
    /// </summary>
    private static UserEntryForm KucukForm(string name, string password, string role)
    {
        var form = new UserEntryForm();
        Find<TextBox>(form, "userNameTextBox").Text = name;
        Find<TextBox>(form, "passwordTextBox").Text = password;
        Find<ComboBox>(form, "roleComboBox").Text = role;
        return form;
    }

    private static bool GirisYap(string name, string password)
    {
        // The login form is disposed after each attempt; only the result and the session user it
        // sets remain.
        using (var login = new LoginForm())
            return login.GirisYap(name, password);
    }

    [Fact]
    public void UserListSavesALimitedUserWhoLogsInWithoutAdministration()
    {
        using (var form = new UserManagementForm())
        {
            Find<TextBox>(form, "txtKullaniciAdi").Text = "kasiyer1";
            Find<TextBox>(form, "txtSifre").Text = "1234";
            Find<TextBox>(form, "txtAdSoyad").Text = "Ayşe Kasa";
            Find<CheckBox>(form, "chkYetki4").Checked = true;
            // Only chkYetki4 is ticked, and the login later gives satisIslemi 1 and urunGirisi 0;
            // KayitIslemi returns 0 here.
            Assert.Equal(0, form.KayitIslemi());

            var grid = Find<DataGridView>(form, "dgwKullanicilar");
            // The fill resumes on the form's thread: its messages are pumped until it ends.
            Task fill = new ReportViewer().TabloyuDoldurAsync(grid);
            while (!fill.IsCompleted)
                Application.DoEvents();
            Assert.Contains((List<Clss_Kullanicilar>)grid.DataSource, u => u.kullaniciAdi == "kasiyer1");
        }

        Assert.True(GirisYap("kasiyer1", "1234"));
        Assert.False(SessionHolder.IsAdmin());
        Assert.Equal(1, SessionHolder.GetUser().satisIslemi);
        Assert.Equal(0, SessionHolder.GetUser().urunGirisi);
    }

    [Fact]
    public void UserRightsFormGivesARightThatTheNextLoginHas()
    {
        var user = new Clss_Kullanicilar { kullaniciAdi = "depocu", sifre = "1", statu = 1 };
        Assert.True(SessionStore.GetDataService().SaveUser(user));

        using (var form = new UserEditForm(user))
        {
            form.ShowUser();
            Assert.False(Find<CheckBox>(form, "productEntryCheckBox").Checked);
            Find<CheckBox>(form, "productEntryCheckBox").Checked = true;
            Find<TextBox>(form, "userNameTextBox").Text = "admin";
            // Renaming the user to "admin" makes YetkileriKaydet return 2 and leaves the user's
            // name unchanged; with the old name back, it returns 0.
            Assert.Equal(2, form.YetkileriKaydet());
            Assert.Equal("depocu", user.kullaniciAdi);
            Find<TextBox>(form, "userNameTextBox").Text = "depocu";
            Assert.Equal(0, form.YetkileriKaydet());
        }

        Assert.True(GirisYap("depocu", "1"));
        Assert.Equal(1, SessionHolder.GetUser().urunGirisi);
        Assert.False(SessionHolder.IsAdmin());
    }

    [Fact]
    public void SmallUserEntrySavesAndDeletesAUser()
    {
        using (var form = KucukForm("gecici", "abc", "Kasiyer"))
        {
            Assert.Equal(0, form.Kaydet());
            Assert.True(GirisYap("gecici", "abc"));
            Assert.False(SessionHolder.IsAdmin());

            // After Sil the same name and password no longer log in.
            form.Sil();
        }

        Assert.False(GirisYap("gecici", "abc"));
    }

    [Fact]
    public void AdministratorRoleGivesAdministrationAndEveryRight()
    {
        // The role "Yönetici" makes the user an administrator with every right, including product
        // entry and sales.
        using (var form = KucukForm("mudur", "m", "Yönetici"))
        {
            Assert.Equal(0, form.Kaydet());
        }

        Assert.True(GirisYap("mudur", "m"));
        Assert.True(SessionHolder.IsAdmin());
        Assert.Equal(1, SessionHolder.GetUser().urunGirisi);
        Assert.Equal(1, SessionHolder.GetUser().satisIslemi);
    }

    [Fact]
    public void InactiveUserCannotLogIn()
    {
        // A user saved with statu 0 cannot log in, and no session user is set.
        Assert.True(SessionStore.GetDataService().SaveUser(new Clss_Kullanicilar { kullaniciAdi = "pasif", sifre = "p", statu = 0 }));

        Assert.False(GirisYap("pasif", "p"));
        Assert.Null(SessionHolder.GetUser());
    }
}
