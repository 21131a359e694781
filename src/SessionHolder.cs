/// <summary>
/// The user logged in to this session; null until the login succeeds.
/// </summary>
public static class SessionHolder
{
    private static Clss_Kullanicilar currentUser;

    public static void SetUser(Clss_Kullanicilar user) => currentUser = user;

    public static Clss_Kullanicilar GetUser() => currentUser;

    public static bool IsAdmin() => currentUser != null && currentUser.admin == 1;

    /// <summary>The logged-in user's id, the value of the user filter.</summary>
    public static string GetUserId() => currentUser == null ? string.Empty : currentUser.pageID.ToString();
}
