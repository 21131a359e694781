// Calls that the code makes against modern .NET and that net48 lacks.
using System.Net.Http;
using System.Threading;

namespace System.Runtime.CompilerServices
{
    /// <summary>Lets the compiler emit <c>init</c> accessors on net48.</summary>
    internal static class IsExternalInit
    {
    }
}

internal static class NetShims
{
    /// <summary>
    /// True when value occurs anywhere in text under the given comparison, found through IndexOf.
    /// </summary>
    public static bool Contains(this string text, string value, StringComparison comparison)
        => text.IndexOf(value, comparison) >= 0;

    public static string Replace(this string text, string oldValue, string newValue, StringComparison comparison)
    {
        var result = new System.Text.StringBuilder();
        int start = 0, index;
        // Each match appends the text before it plus newValue, and the search resumes past the
        // match; the tail after the last match is appended at the end. For "aXbx", "x" and "-"
        // with OrdinalIgnoreCase, matches at 1 and 3 give "a-b-".
        while ((index = text.IndexOf(oldValue, start, comparison)) >= 0)
        {
            result.Append(text, start, index - start).Append(newValue);
            start = index + oldValue.Length;
        }
        return result.Append(text, start, text.Length - start).ToString();
    }

    public static async Task<byte[]> GetByteArrayAsync(this HttpClient client, string url, CancellationToken token)
    {
        using (HttpResponseMessage response = await client.GetAsync(url, token).ConfigureAwait(false))
        {
            // A status outside 2xx throws HttpRequestException before the body is read.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
        }
    }
}
