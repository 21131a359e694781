using System.Threading;
using System.Threading.Tasks;

public static partial class ConnectionGuard
{
    /// <summary>
    /// Keeps the UI thread's context, on which the connection warnings are shown.
    /// </summary>
    public static void bba(SynchronizationContext context)
    {
        syncContext = context;
    }

    /// <summary>Counts a failed connection check.</summary>
    public static void bbb()
    {
        Interlocked.Increment(ref failedChecks);
    }
}
