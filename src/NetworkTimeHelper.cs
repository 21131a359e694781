using System;
using System.Net.Http;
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
        using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
        {
            foreach (string server in Keywords)
            {
                try
                {
                    using (var request = new HttpRequestMessage(HttpMethod.Head, "http://" + server + "/"))
                    using (HttpResponseMessage response = client.SendAsync(request).Result)
                    {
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
        if (!networkTime.HasValue)
            return new DocumentState(true, string.Empty);
        double minutes = Math.Abs((DateTime.UtcNow - networkTime.Value).TotalMinutes);
        if (minutes <= maxAgeMinutes)
            return new DocumentState(true, string.Empty);
        return new DocumentState(false, Translator.Format("Bilgisayarın saati ağ saatinden {0} dakika farklı.{1}Lütfen tarih ve saati düzeltip programı yeniden açın.", new object[] { (int)Math.Round(minutes), Environment.NewLine }));
    }
}
