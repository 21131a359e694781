/*
 * Holds the licence server's address and forwards each request overload to its send method, chosen
 * by argument count, with the caller's HttpMessageHandler. It also writes the licence file to
 * disk.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

public static partial class ApiClient
{
    /// <summary>The licence server's address.</summary>
    public static string dcj() => serviceAddress;

    public static void dcj(string address) => serviceAddress = address;

    public static Task<SessionData> dcj(string key, HttpMessageHandler handler) => SendSingleAsync(key, handler);

    public static Task<SessionData> dcj(string key, string value, HttpMessageHandler handler) => SendPairAsync(key, value, handler);

    public static Task<SessionData> dcj(string first, string second, string third, HttpMessageHandler handler) => SendTripleAsync(first, second, third, handler);

    /// <summary>The pair request to the other endpoint.</summary>
    public static Task<SessionData> dck(string key, string value, HttpMessageHandler handler) => SendPairWithHandlerAsync(key, value, handler);

    /// <summary>
    /// Saves the licence file; false with the reason when it cannot be written.
    /// </summary>
    public static bool dcj(string content, string path, out string error)
    {
        try
        {
            // Creates any missing folders of the path first. The path must include a folder: for a
            // bare file name the folder name is empty, and this call then throws an exception that
            // the filter below does not catch.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            error = string.Empty;
            return true;
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
        {
            // Only I/O and access errors become false with their message; any other exception
            // reaches the caller.
            error = ex.Message;
            return false;
        }
    }
}
