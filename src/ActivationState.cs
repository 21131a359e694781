using System;

/// <summary>
/// Whether the stored licence date is still valid, refreshed each time a screen is activated.
/// </summary>
public static class ActivationState
{
    private static bool valid;

    /// <summary>Whether the licence was valid at the last check.</summary>
    public static bool Valid => valid;

    /// <summary>
    /// Rereads the stored licence date: it is valid for a year from that date.
    /// </summary>
    public static void Check()
    {
        valid = CounterState.hqd() - DateTime.Now.Date.AddYears(-1).ToOADate() > 0;
    }

    public static void eob() => Check();
}
