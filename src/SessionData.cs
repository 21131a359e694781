/*
 * Result of a request: a success flag, a response body and a failure message, read and set through
 * the gcv, gcw and hxa overloads. The string getters return empty strings in place of null.
 */
using System.Text.Json;
using System.Net.Http;
using System.Net.Http.Json;

public sealed partial class SessionData
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isValid;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string status;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string message;
    public SessionData()
    {
    }

    /// <summary>Whether the request succeeded.</summary>
    public bool gcv() => isValid;

    /// <summary>
    /// Sets the success flag that gcv() returns.
    /// </summary>
    public void gcv(bool ok) => isValid = ok;

    /// <summary>Sets the failure message.</summary>
    public void gcv(string text) => message = text;

    /// <summary>The response body.</summary>
    public string gcw() => status ?? string.Empty;

    /// <summary>
    /// Sets the response body; it is kept in the status field.
    /// </summary>
    public void gcw(string body) => status = body;

    /// <summary>The failure message.</summary>
    public string hxa() => message ?? string.Empty;
}
