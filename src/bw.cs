using System;
using System.IO;

/// <summary>
/// This machine's identity for the licence.
/// </summary>
public static class bw
{
    /// <summary>The system's machine id where it keeps one, else the machine name.</summary>
    public static string bcu()
    {
        const string machineIdFile = "/etc/machine-id";
        return File.Exists(machineIdFile) ? File.ReadAllText(machineIdFile).Trim() : Environment.MachineName;
    }

    public static string bcv() => Environment.MachineName;
}
