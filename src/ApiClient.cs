/*
 * Sends license-related values to a remote service as JSON POST requests and turns every outcome
 * inside the request phase into a SessionData result instead of an exception. Each public method
 * builds its own HttpClient on the base address returned by dcj(), serializes one request object,
 * posts it to a fixed relative path and reads the reply as a string. A success status stores true
 * and the raw body through gcw. A failure status or a caught exception stores false followed by a
 * message text through the string overload of gcv.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

public static partial class ApiClient
{
    /// <summary>
    /// Hidden from debugger variable windows and filled from StringDecoder.bcq when the class is
    /// statically initialized.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static string serviceAddress = StringDecoder.bcq(-1572228324);

    /// <summary>
    /// Posts key and value together as one LicenseDevicePair. The Uri and request object are built
    /// before the try block, so a base address that is not an absolute URI throws there and faults
    /// the returned task rather than producing a failed SessionData.
    /// </summary>
    public static async Task<SessionData> SendPairAsync(string key, string value, HttpMessageHandler handler = null)
    {
        // When a handler is passed, this HttpClient constructor makes the client dispose that
        // handler at the end of the using block, so the same handler instance cannot be reused for
        // a later call.
        using (HttpClient client = (handler == null) ? new HttpClient() : new HttpClient(handler))
        {
            client.BaseAddress = new Uri(dcj());
            // After 15 seconds the pending request is cancelled; HttpClient surfaces this as a
            // TaskCanceledException, which the catch below turns into a failed result.
            client.Timeout = TimeSpan.FromSeconds(15.0);
            LicenseDevicePair<string, string> request = new LicenseDevicePair<string, string>(key, value);

            try
            {
                // The media type string from bcq is the same constant in all four methods; the
                // payload is UTF-8 JSON.
                var content = new StringContent(System.Text.Json.JsonSerializer.Serialize(request), Encoding.UTF8, StringDecoder.bcq(-1572228461));
                // The relative path is resolved against BaseAddress; it is the only difference
                // between this method and SendPairWithHandlerAsync.
                HttpResponseMessage response = await client.PostAsync(StringDecoder.bcq(-1572228338), content);
                // The body is read before the status check so that error replies can carry the
                // server's text into the failure message.
                string body = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    SessionData m = new SessionData();
                    m.gcv(false);
                    // The failure message joins a prefix, the numeric status code (for example
                    // 404), the reason phrase and the whole body, with bcq separators between
                    // them.
                    m.gcv(StringDecoder.bcq(-1572228436) + (int)response.StatusCode + StringDecoder.bcq(-1572097483) + response.ReasonPhrase + StringDecoder.bcq(-1572228432) + body);
                    return m;
                }
                else
                {
                    SessionData m = new SessionData();
                    m.gcv(true);
                    // On success the body is stored unparsed; interpreting it is left to whoever
                    // reads the SessionData.
                    m.gcw(body);
                    return m;
                }
            }
            catch (Exception e)
            {
                SessionData m = new SessionData();
                m.gcv(false);
                // The exception message gets a prefix here, while SendSingleAsync and
                // SendTripleAsync store it bare.
                m.gcv(StringDecoder.bcq(-1572228367) + e.Message);
                return m;
            }
        }
    }

    /// <summary>
    /// Same flow as SendPairAsync, with a single value wrapped in LicenseKey and its own endpoint
    /// path.
    /// </summary>
    public static async Task<SessionData> SendSingleAsync(string value, HttpMessageHandler handler = null)
    {
        using (HttpClient client = (handler == null) ? new HttpClient() : new HttpClient(handler))
        {
            client.BaseAddress = new Uri(dcj());
            client.Timeout = TimeSpan.FromSeconds(15.0);
            LicenseKey<string> request = new LicenseKey<string>(value);

            try
            {
                var content = new StringContent(System.Text.Json.JsonSerializer.Serialize(request), Encoding.UTF8, StringDecoder.bcq(-1572228461));
                HttpResponseMessage response = await client.PostAsync(StringDecoder.bcq(-1572228409), content);
                string body = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    SessionData m = new SessionData();
                    m.gcv(false);
                    m.gcv(StringDecoder.bcq(-1572228436) + (int)response.StatusCode + StringDecoder.bcq(-1572097483) + response.ReasonPhrase + StringDecoder.bcq(-1572228432) + body);
                    return m;
                }
                else
                {
                    SessionData m = new SessionData();
                    m.gcv(true);
                    m.gcw(body);
                    return m;
                }
            }
            catch (Exception e)
            {
                SessionData m = new SessionData();
                m.gcv(false);
                m.gcv(e.Message);
                return m;
            }
        }
    }

    /// <summary>
    /// Same flow, with the three values packed into a LicenseRecord in argument order first,
    /// second, third.
    /// </summary>
    public static async Task<SessionData> SendTripleAsync(string first, string second, string third, HttpMessageHandler handler = null)
    {
        using (HttpClient client = (handler == null) ? new HttpClient() : new HttpClient(handler))
        {
            client.BaseAddress = new Uri(dcj());
            client.Timeout = TimeSpan.FromSeconds(15.0);
            LicenseRecord<string, string, string> request = new LicenseRecord<string, string, string>(first, second, third);

            try
            {
                var content = new StringContent(System.Text.Json.JsonSerializer.Serialize(request), Encoding.UTF8, StringDecoder.bcq(-1572228461));
                HttpResponseMessage response = await client.PostAsync(StringDecoder.bcq(-1572228482), content);
                string body = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    SessionData m = new SessionData();
                    m.gcv(false);
                    m.gcv(StringDecoder.bcq(-1572228436) + (int)response.StatusCode + StringDecoder.bcq(-1572097483) + response.ReasonPhrase + StringDecoder.bcq(-1572228432) + body);
                    return m;
                }
                else
                {
                    SessionData m = new SessionData();
                    m.gcv(true);
                    m.gcw(body);
                    return m;
                }
            }
            catch (Exception e)
            {
                SessionData m = new SessionData();
                m.gcv(false);
                m.gcv(e.Message);
                return m;
            }
        }
    }

    /// <summary>
    /// Identical to SendPairAsync, including the prefixed exception message, apart from the
    /// endpoint path; the optional handler behaves the same way in all four methods.
    /// </summary>
    public static async Task<SessionData> SendPairWithHandlerAsync(string key, string value, HttpMessageHandler handler = null)
    {
        using (HttpClient client = (handler == null) ? new HttpClient() : new HttpClient(handler))
        {
            client.BaseAddress = new Uri(dcj());
            client.Timeout = TimeSpan.FromSeconds(15.0);
            LicenseDevicePair<string, string> request = new LicenseDevicePair<string, string>(key, value);

            try
            {
                var content = new StringContent(System.Text.Json.JsonSerializer.Serialize(request), Encoding.UTF8, StringDecoder.bcq(-1572228461));
                HttpResponseMessage response = await client.PostAsync(StringDecoder.bcq(-1572228387), content);
                string body = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    SessionData m = new SessionData();
                    m.gcv(false);
                    m.gcv(StringDecoder.bcq(-1572228436) + (int)response.StatusCode + StringDecoder.bcq(-1572097483) + response.ReasonPhrase + StringDecoder.bcq(-1572228432) + body);
                    return m;
                }
                else
                {
                    SessionData m = new SessionData();
                    m.gcv(true);
                    m.gcw(body);
                    return m;
                }
            }
            catch (Exception e)
            {
                SessionData m = new SessionData();
                m.gcv(false);
                // Only the exception's Message is kept, so its type and stack trace are lost to
                // the caller.
                m.gcv(StringDecoder.bcq(-1572228367) + e.Message);
                return m;
            }
        }
    }
}
