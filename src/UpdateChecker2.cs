/// <summary>
/// The role of the session user.
/// </summary>
public static partial class UpdateChecker2
{
    /// <summary>The logged-in user's role; empty before the login.</summary>
    public static string elr() => SessionHolder.GetUser()?.rol ?? string.Empty;
}
