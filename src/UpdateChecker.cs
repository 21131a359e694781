/*
 * Runs licence steps against a server and keeps their outcome in shared static fields.
 * ProcessCommandsAsync resets the log and validity flag, then runs one step per character of a
 * command string, in order. The download and version steps save the server's response body to the
 * licence file. The release check reads a date and an active flag from the response and may call
 * the version step to refresh the file. Each step appends lines to the log and clears validity on
 * failure, and most also pass a day number to SessionStore.acu().ShowError.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Diagnostics;

internal sealed partial class UpdateChecker
{
    /// <summary>
    /// The first folder segment is the same one ProcessCommandsAsync creates, so this file's parent
    /// folder exists before any step writes to it.
    /// </summary>
    static readonly string licenseFilePath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), StringDecoder.bcq(-1572166763), StringDecoder.bcq(-1572166751));
    /// <summary>
    /// An environment variable overrides the built-in address, but only when it is set; if it is
    /// unset, the fallback is used.
    /// </summary>
    static readonly string serverAddress = System.Environment.GetEnvironmentVariable(StringDecoder.bcq(-1572222254)) ?? StringDecoder.bcq(-1572222221);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    static string log = string.Empty, details = string.Empty;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    static System.DateTime licenseDate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    static bool isValid = true;

    /// <summary>
    /// Sends the key and a machine signature to the server and sorts the failures it gets back:
    /// transient errors only add a log line. On success, the JSON body decides whether the stored
    /// date is refreshed or the licence is marked inactive.
    /// </summary>
    static async Task CheckReleaseAsync(string key)
    {
        // A null, empty or whitespace key fails at once, without any request.
        if (string.IsNullOrWhiteSpace(key))
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572221382);
            isValid = false;

            return;
        }

        string machineId, signature;
        byte[] salt;
        machineId = bw.bcu();
        salt = Encoding.UTF8.GetBytes(StringDecoder.bcq(-1572221016));
        // CheckVersionAsync builds the signature the same way from the same salt, so both requests
        // send the same value for one machine.
        signature = jt.faq(machineId, salt);
        ApiClient.dcj(serverAddress);

        SessionData response = await ApiClient.dcj(key, signature, (HttpMessageHandler)null);

        if (!response.gcv())
        {
            bool transient;
            // An error counts as transient when its text contains any of five fixed fragments,
            // ignoring case.
            transient = response.hxa().Contains(StringDecoder.bcq(-1572222855), StringComparison.OrdinalIgnoreCase) || response.hxa().Contains(StringDecoder.bcq(-1572222840), StringComparison.OrdinalIgnoreCase) || response.hxa().Contains(StringDecoder.bcq(-1572222818), StringComparison.OrdinalIgnoreCase) || response.hxa().Contains(StringDecoder.bcq(-1572222802), StringComparison.OrdinalIgnoreCase) || response.hxa().Contains(StringDecoder.bcq(-1572222800), StringComparison.OrdinalIgnoreCase);

            // Returning here leaves isValid unchanged, so a passing network-type failure does not
            // revoke an earlier valid result.
            if (transient)
            {
                log += System.Environment.NewLine + StringDecoder.bcq(-1572222769);

                return;
            }

            isValid = false;
            log += System.Environment.NewLine + StringDecoder.bcq(-1572222698) + response.hxa();

            return;
        }

        try
        {
            // A body that is not valid JSON throws here and goes to the catch below, which logs
            // the raw body.
            using (var document = System.Text.Json.JsonDocument.Parse(response.gcw()))
            {
                // The remote date comes from the response root and the local date from the licence
                // file; either one can be null.
                DateTime? remoteDate = rn(document.RootElement), localDate;
                localDate = hec(licenseFilePath);

                if (remoteDate.HasValue)
                {
                    licenseDate = remoteDate.Value.ToLocalTime();
                    // Taking .Date first gives a whole day count, for example 45000.0 rather than
                    // 45000.5, and ToString formats it in the current culture.
                    double remoteDay = remoteDate.Value.Date.ToOADate();
                    SessionStore.acu().ShowError(string.Empty, string.Empty, ReportViewer.hnq(remoteDay.ToString(), StringDecoder.bcq(-1572167043)));
                }

                // The property must exist and be true; a value that is not a boolean makes
                // GetBoolean throw, which the catch below handles.
                if (document.RootElement.TryGetProperty(StringDecoder.bcq(-1572222635), out JsonElement activeElement) && activeElement.GetBoolean())
                {
                    log += System.Environment.NewLine + StringDecoder.bcq(-1572222618);

                    // The refresh runs when the server has a date and the file has none or has a
                    // different calendar day.
                    if (remoteDate.HasValue && (!localDate.HasValue || remoteDate.Value.Date != localDate.Value.Date))
                    {
                        log += System.Environment.NewLine + StringDecoder.bcq(-1572222579);
                        await CheckVersionAsync(key);

                        // Only when hdu() returns true is the date re-read from the file that
                        // CheckVersionAsync just rewrote.
                        if (hdu())
                        {
                            DateTime? refreshedDate;

                            refreshedDate = hec(licenseFilePath);

                            if (refreshedDate.HasValue)
                            {
                                licenseDate = refreshedDate.Value.ToLocalTime();
                            }
                        }
                    }

                    // The check uses dates only, so the licence stays valid through the whole of
                    // hdv()'s day and lapses the next day.
                    if (hdv() != default(System.DateTime) && System.DateTime.Now.Date > hdv().Date)
                    {
                        log += System.Environment.NewLine + StringDecoder.bcq(-1572222446);
                        isValid = false;
                    }

                    return;
                }

                // This point is reached only when the active flag is missing or false.
                ro();
                log += System.Environment.NewLine + StringDecoder.bcq(-1572222387);
                isValid = false;

                // The message is optional, and GetString throws on a value that is not a string,
                // which sends control to the catch.
                if (document.RootElement.TryGetProperty(StringDecoder.bcq(-1572222350), out JsonElement messageElement))
                {
                    log += System.Environment.NewLine + StringDecoder.bcq(-1572222331) + messageElement.GetString();
                }
            }
        }
        catch
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572222313);
            log += System.Environment.NewLine + response.gcw();

            // A body containing this marker clears validity and records the day a year and a day
            // ago, which marks the licence as already lapsed.
            if (!string.IsNullOrEmpty(response.gcw()) && response.gcw().Contains(StringDecoder.bcq(-1572222280), StringComparison.OrdinalIgnoreCase))
            {
                isValid = false;
                double yesterday = System.DateTime.Today.AddYears(-1).AddDays(-1).ToOADate();
                IDataService service = SessionStore.acu();
                service.ShowError(string.Empty, string.Empty, ReportViewer.hnq(yesterday.ToString(), StringDecoder.bcq(-1572167043)));
            }
        }
    }

    /// <summary>
    /// Can first verify the key on its own, then requests a package for this machine's id and name.
    /// On success it writes the body to the licence file and records its issued day.
    /// </summary>
    static async Task DownloadPackageAsync(string key, bool verify)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572221382);
            isValid = false;

            return;
        }

        string machineId, machineName, content, error;
        machineId = bw.bcu();
        machineName = bw.bcv();
        ApiClient.dcj(serverAddress);

        // When verification fails, the method returns before the main request is made.
        if (verify)
        {
            SessionData verification = await ApiClient.dcj(key, (HttpMessageHandler)null);

            if (!verification.gcv())
            {
                log += System.Environment.NewLine + StringDecoder.bcq(-1572221358) + verification.hxa();
                isValid = false;

                return;
            }

            log += System.Environment.NewLine + StringDecoder.bcq(-1572221287);
        }

        SessionData response = await ApiClient.dcj(key, machineId, machineName, (HttpMessageHandler)null);

        // Failure here also records the day a year and a day ago, and this call passes the key as
        // the second argument.
        if (!response.gcv())
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572221206) + response.hxa();
            isValid = false;
            IDataService service = SessionStore.acu();
            double yesterday = System.DateTime.Today.AddYears(-1).AddDays(-1).ToOADate();
            service.ShowError(string.Empty, key, ReportViewer.hnq(yesterday.ToString(), StringDecoder.bcq(-1572167043)));

            return;
        }

        content = response.gcw();

        // The body is written to the licence file only through this call; a false result gives its
        // reason in error.
        if (!ApiClient.dcj(content, licenseFilePath, out error))
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572221157) + error;
            isValid = false;

            return;
        }

        // The success line is logged before parsing, so a file saved with a missing or malformed
        // date field still counts as saved.
        log += System.Environment.NewLine + StringDecoder.bcq(-1572221100) + licenseFilePath;

        // GetProperty throws when the field is absent and GetDateTime throws on a bad format; the
        // empty catch then skips only the day recording.
        try
        {
            using (System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(content))
            {
                DateTime issued = document.RootElement.GetProperty(StringDecoder.bcq(-1572221031)).GetDateTime();
                double issuedDay = issued.Date.ToOADate();
                SessionStore.acu().ShowError(string.Empty, key, ReportViewer.hnq(issuedDay.ToString(), StringDecoder.bcq(-1572167043)));
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Each character runs one step in order, awaiting each before the next. Repeated characters
    /// run again and unknown ones are ignored; for example, "13" downloads and then checks the
    /// release. Null or whitespace commands leave an empty log and isValid true.
    /// </summary>
    internal static async Task ProcessCommandsAsync(string commands, string key, bool verify)
    {
        string commonData, appFolder;

        commonData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
        appFolder = System.IO.Path.Combine(commonData, StringDecoder.bcq(-1572166763));

        if (!Directory.Exists(appFolder))
        {
            System.IO.Directory.CreateDirectory(appFolder);
        }

        // The reset makes log and isValid describe only this run's commands.
        log = string.Empty;
        isValid = true;

        if (!string.IsNullOrWhiteSpace(commands))
        {
            foreach (char command in commands)
            {
                switch (command)
                {
                    case '1':
                        await DownloadPackageAsync(key, verify);
                        break;
                    case '2':
                        hea();
                        break;
                    case '3':
                        await CheckReleaseAsync(key);
                        break;
                    case '4':
                        await CheckVersionAsync(key);
                        break;
                    case '5':
                        hdw();
                        break;
                    default:
                        break;
                }
            }
        }

        // For example, a log of NewLine+"A"+NewLine+"B" becomes "A"+NewLine+"B".
        if (!string.IsNullOrEmpty(log) && log.StartsWith(System.Environment.NewLine))
        {
            log = log.Substring(System.Environment.NewLine.Length);
        }
    }

    /// <summary>
    /// Sends the key and machine signature to a second endpoint, saves the returned body as the
    /// licence file, and takes the licence date from its issued field.
    /// </summary>
    static async Task CheckVersionAsync(string key)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572221382);
            isValid = false;

            return;
        }

        string machineId, signature, error;
        byte[] salt;
        machineId = bw.bcu();
        salt = Encoding.UTF8.GetBytes(StringDecoder.bcq(-1572221016));
        signature = jt.faq(machineId, salt);
        ApiClient.dcj(serverAddress);

        SessionData response = await ApiClient.dck(key, signature, null);

        if (!response.gcv())
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572220984) + response.hxa();
            isValid = false;

            return;
        }

        if (!ApiClient.dcj(response.gcw(), licenseFilePath, out error))
        {
            log += System.Environment.NewLine + StringDecoder.bcq(-1572222963) + error;
            isValid = false;

            return;
        }

        try
        {
            using (System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(response.gcw()))
            {
                DateTime issued = document.RootElement.GetProperty(StringDecoder.bcq(-1572221031)).GetDateTime();

                // A time that is not marked UTC is treated as UTC without changing its clock
                // value; for example, 10:00 read this way shows as 13:00 at UTC+3.
                if (issued.Kind != DateTimeKind.Utc)
                {
                    licenseDate = DateTime.SpecifyKind(issued, DateTimeKind.Utc).ToLocalTime();
                }
                else
                {
                    licenseDate = issued.ToLocalTime();
                }

                // The day is taken from the parsed time, not from the converted licenseDate, so
                // near midnight the two can name different days.
                double issuedDay = issued.Date.ToOADate();
                SessionStore.acu().ShowError(string.Empty, string.Empty, ReportViewer.hnq(issuedDay.ToString(), StringDecoder.bcq(-1572167043)));
            }
        }
        catch
        {
        }

        // This line is appended even when parsing failed, because the catch above is empty and the
        // file was already written.
        log += System.Environment.NewLine + StringDecoder.bcq(-1572222924) + licenseFilePath;
    }
}
