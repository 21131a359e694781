using System;
using System.Threading.Tasks;

/// <summary>
/// The role of the session user, and the update check.
/// </summary>
public static partial class UpdateChecker2
{
    /// <summary>The logged-in user's role; empty before the login.</summary>
    public static string GetCurrentRole() => SessionHolder.GetUser()?.rol ?? string.Empty;

    /// <summary>
    /// Asks the licence server for the current licence of the key; a refusal is thrown with what
    /// the steps recorded.
    /// </summary>
    public static async Task hqo(string key)
    {
        await UpdateChecker.ProcessCommandsAsync("4", key, false);
        if (!UpdateChecker.hdu())
            throw new InvalidOperationException(UpdateChecker.Log);
    }
}
