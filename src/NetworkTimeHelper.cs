/*
 * Checks the computer's clock against a time read from web servers. CheckNetworkTimeAsync runs the
 * parameterless gdi on a thread-pool thread, which sends a HEAD request to each name in Keywords
 * in turn and takes the Date header of the first response that has one. The gdi overload then
 * compares that time with DateTime.UtcNow and returns a DocumentState that either lets the program
 * go on or carries a translated message with the difference in minutes. hxc only forwards to
 * CheckNetworkTimeAsync.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

public static partial class NetworkTimeHelper
{
    public static System.Threading.Tasks.Task<DocumentState> hxc(IDataService info, IWin32Window owner, int timeoutMs, int retryCount, int maxAgeMinutes)
        => CheckNetworkTimeAsync(info, owner, timeoutMs, retryCount, maxAgeMinutes);

    /// <summary>
    /// The time from the Date header of the first time server that answers; null when none does.
    /// </summary>
    public static DateTime? gdi()
    {
        // Each request may wait up to 5 seconds, so three silent servers take about 15 seconds in
        // all.
        using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
        {
            foreach (string server in Keywords)
            {
                try
                {
                    using (var request = new HttpRequestMessage(HttpMethod.Head, "http://" + server + "/"))
                    using (HttpResponseMessage response = client.SendAsync(request).Result)
                    {
                        // A response with no Date header, or a request that throws, moves on to
                        // the next server.
                        if (response.Headers.Date.HasValue)
                            return response.Headers.Date.Value.UtcDateTime;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        return null;
    }

    /// <summary>
    /// The program goes on when this computer's clock is within maxAgeMinutes of the network
    /// time, or when no network time could be had.
    /// </summary>
    public static DocumentState gdi(IDataService info, IWin32Window owner, int timeoutMs, int retryCount, int maxAgeMinutes, DateTime? networkTime)
    {
        // With no network time, the check passes instead of stopping the program.
        if (!networkTime.HasValue)
            return new DocumentState(true, string.Empty);
        // Math.Abs treats a clock that is ahead and one that is behind alike. With a network time
        // of 12:00, a local time of 12:07 and maxAgeMinutes of 5, 7 > 5 fails the check with "7"
        // in the message.
        double minutes = Math.Abs((DateTime.UtcNow - networkTime.Value).TotalMinutes);
        if (minutes <= maxAgeMinutes)
            return new DocumentState(true, string.Empty);
        return new DocumentState(false, Translator.Format("Bilgisayarın saati ağ saatinden {0} dakika farklı.{1}Lütfen tarih ve saati düzeltip programı yeniden açın.", new object[] { (int)Math.Round(minutes), Environment.NewLine }));
    }
}

public static partial class NetworkTimeHelper
{
    private static readonly string[] Keywords = new string[]
    {
        StringDecoder.bcq(-1572212236),
        StringDecoder.bcq(-1572212210),
        StringDecoder.bcq(-1572212197)
    };

    private sealed class ServerSettings
    {
        public string FirstServer;
        public string SecondServer;
        public string ThirdServer;
    }

    private sealed class MessageBoxArgs
    {
        public IWin32Window Owner;
        public string Text;
        public string Caption;
        public MessageBoxButtons Buttons;
        public MessageBoxIcon Icon;
    }

    public static async Task<DocumentState> CheckNetworkTimeAsync(IDataService info, IWin32Window owner,
                                                                  int timeoutMs, int retryCount, int maxAgeMinutes)
    {
        // ConfigureAwait(true) resumes on the caller's context, such as the UI thread, before the
        // result is built.
        DateTime? networkTime = await Task.Run<DateTime?>(gdi).ConfigureAwait(true);
        return gdi(info, owner, timeoutMs, retryCount, maxAgeMinutes, networkTime);
    }
}
