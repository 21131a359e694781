// Placeholders for members that an open issue still owns; that issue replaces them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

partial class UpdateChecker
{
    public static Task Activate(string commands, string key, bool verify) => throw new NotImplementedException();
    public static void Activate(string key) => throw new NotImplementedException();
    public static Task ActivateAsync(string commands, string key, bool verify) => throw new NotImplementedException();
    public static bool IsActivated() => throw new NotImplementedException();
    public static void StoreKey(string key) => throw new NotImplementedException();
    public static bool hdu() => throw new NotImplementedException();
    public static DateTime hdv() => throw new NotImplementedException();
    public static void hdw() => throw new NotImplementedException();
    public static void hea() => throw new NotImplementedException();
    public static DateTime? hec(string path) => throw new NotImplementedException();
    public static Task rm(string commands, string key, bool verify) => throw new NotImplementedException();
    public static DateTime? rn(JsonElement root) => throw new NotImplementedException();
    public static string rn() => throw new NotImplementedException();
    public static void ro() => throw new NotImplementedException();
}
