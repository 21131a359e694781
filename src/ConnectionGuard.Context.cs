using System.Threading;

public static partial class ConnectionGuard
{
    /// <summary>
    /// Keeps the UI thread's context, on which the connection warnings are shown.
    /// </summary>
    public static void bba(SynchronizationContext context)
    {
        syncContext = context;
    }
}
