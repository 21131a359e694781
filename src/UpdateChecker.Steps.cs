using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

internal sealed partial class UpdateChecker
{
    public static Task rm(string commands, string key, bool verify) => ProcessCommandsAsync(commands, key, verify);

    public static Task Activate(string commands, string key, bool verify) => ProcessCommandsAsync(commands, key, verify);

    public static Task ActivateAsync(string commands, string key, bool verify) => ProcessCommandsAsync(commands, key, verify);

    /// <summary>Sets the details shown beside the licence state.</summary>
    public static void Activate(string text) => details = text;

    /// <summary>What the last run of the licence steps recorded.</summary>
    internal static string Log => string.IsNullOrEmpty(details) ? log : details + Environment.NewLine + log;

    /// <summary>Whether the last run of the licence steps left the licence valid.</summary>
    public static bool hdu() => isValid;

    public static bool IsActivated() => hdu();

    /// <summary>The licence's expiry, a year after its date; the default while there is no date.</summary>
    public static DateTime hdv() => licenseDate == default(DateTime) ? default(DateTime) : licenseDate.AddYears(1);

    /// <summary>The key kept in the database; empty when none is kept.</summary>
    public static string rn() => SessionStore.acu().GetLicenseKey();

    /// <summary>Keeps the key in the database beside the stored licence day.</summary>
    public static void StoreKey(string key)
    {
        IDataService service = SessionStore.acu();
        service.ShowError(string.Empty, key, service.GetLicenseDay());
    }

    /// <summary>The licence date the server sent, or null.</summary>
    public static DateTime? rn(JsonElement root)
    {
        return root.ValueKind == JsonValueKind.Object && root.TryGetProperty(StringDecoder.bcq(-1572221031), out JsonElement date)
            && date.TryGetDateTime(out DateTime value) ? value : (DateTime?)null;
    }

    /// <summary>The licence date in the stored licence file, or null.</summary>
    public static DateTime? hec(string path)
    {
        try
        {
            if (!File.Exists(path))
                return null;
            using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(path)))
                return rn(document.RootElement);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>Step '2': takes the licence date from the stored licence file.</summary>
    public static void hea()
    {
        DateTime? stored = hec(licenseFilePath);
        if (stored.HasValue)
        {
            licenseDate = stored.Value.ToLocalTime();
        }
        else
        {
            log += Environment.NewLine + StringDecoder.bcq(-1572221157) + licenseFilePath;
            isValid = false;
        }
    }

    /// <summary>Step '5': the licence date kept in the database must still be within its year.</summary>
    public static void hdw()
    {
        ActivationState.Check();
        if (!ActivationState.Valid)
        {
            log += Environment.NewLine + StringDecoder.bcq(-1572222446);
            isValid = false;
        }
    }

    /// <summary>Removes the stored licence file of a key the server no longer holds active.</summary>
    public static void ro()
    {
        if (File.Exists(licenseFilePath))
            File.Delete(licenseFilePath);
        licenseDate = default(DateTime);
    }
}
