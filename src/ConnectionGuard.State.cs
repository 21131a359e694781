using System.Threading;
using System.Threading.Tasks;

public static partial class ConnectionGuard
{
    /// <summary>
    /// Keeps the UI thread's context, on which the connection warnings are shown.
    /// </summary>
    public static void SetSyncContext(SynchronizationContext context)
    {
        syncContext = context;
    }

    /// <summary>Counts a failed connection check.</summary>
    public static void CountFailedCheck()
    {
        Interlocked.Increment(ref failedChecks);
    }
}
