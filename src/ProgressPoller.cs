/*
 * Polls an operation every 2.5 seconds for up to two minutes and reports an estimated percentage.
 * PollAsync drives the loop: each round reports time-based progress, runs PollOnce on a pool
 * thread and reads the returned PollResult, whose flags say whether the operation succeeded or is
 * still running. Success reports 100 and returns true. A stopped operation, a timeout or
 * cancellation during the wait returns false.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

public static partial class ProgressPoller
{
    private static readonly Regex BarcodePattern = new Regex(StringDecoder.bcq(-1572209498), RegexOptions.CultureInvariant);

    private sealed partial class PollingContext
    {
        public string name;
        public string code;
        public string brand;
        public string color;
        public string statusText;

        public async Task<bool> PollAsync(IProgress<int> progress, CancellationToken cancelToken)
        {
            var stopwatch = Stopwatch.StartNew();
            int lastPercent = 0;

            while (!cancelToken.IsCancellationRequested)
            {
                // Progress follows elapsed time, not real work: at 60000 ms it is 60000 * 95 /
                // 120000 = 47. It is capped at 95, so only success reports 100.
                lastPercent = (int)Math.Min(95L, (stopwatch.ElapsedMilliseconds * 95L) / 120000L);
                progress.Report(lastPercent);

                PollResult currentResult = await Task.Run(new Func<PollResult>(PollOnce), cancelToken)
                              .ConfigureAwait(false);

                if (currentResult.IsSuccess())
                {
                    progress.Report(100);
                    return true;
                }

                statusText = currentResult.GetStatusMessage();

                if (!currentResult.IsRunning())
                    return false;

                // The time limit is checked after the poll, so the total time can exceed two
                // minutes by the length of one poll.
                if (stopwatch.ElapsedMilliseconds >= 120000L)
                    break;

                try
                {
                    await Task.Delay(2500, cancelToken).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    break;
                }
            }

            return false;
        }
    }

    public readonly partial struct PollResult
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool isSuccess;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string statusMessage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool isRunning;
    }
}
