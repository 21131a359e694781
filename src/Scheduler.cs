/*
 * Holds static state shared by every part of this partial class: one threading timer and two
 * integer counters.
 */
using System.Collections.Concurrent;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;

public static partial class Scheduler
{
    private static System.Threading.Timer timer;
    private static int tickCount, intervalMinutes;
}
