using System;
using System.Threading;

public static partial class Scheduler
{
    /// <summary>
    /// Starts the shared timer once; it counts the minutes the program has run.
    /// </summary>
    public static void Start()
    {
        if (timer != null)
            return;
        intervalMinutes = 1;
        TimeSpan interval = TimeSpan.FromMinutes(intervalMinutes);
        timer = new System.Threading.Timer(_ => Interlocked.Increment(ref tickCount), null, interval, interval);
    }
}
