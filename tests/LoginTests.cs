/*
 * Logs in through LoginForm.GirisYap and checks which user SessionHolder then holds. The
 * constructor clears the session user, so each test starts with nobody logged in.
 */
using GarneVel;
using Xunit;

public class LoginTests
{
    public LoginTests()
    {
        TestDatabase.Use();
        SessionHolder.SetUser(null);
    }

    [Fact]
    public void FirstRunAdministratorLogsIn()
    {
        using (var login = new LoginForm())
        {
            Assert.True(login.GirisYap("admin", "admin"));
        }
        Clss_Kullanicilar user = SessionHolder.GetUser();
        Assert.Equal("admin", user.kullaniciAdi);
        Assert.True(SessionHolder.IsAdmin());
    }

    [Fact]
    public void WrongPasswordIsRefusedAndLeavesNoUser()
    {
        using (var login = new LoginForm())
        {
            Assert.False(login.GirisYap("admin", "yanlis"));
            // Both a wrong password and an unknown user name are refused.
            Assert.False(login.GirisYap("kimse", "admin"));
        }
        Assert.Null(SessionHolder.GetUser());
        Assert.False(SessionHolder.IsAdmin());
    }
}
