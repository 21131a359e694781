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

static partial class ApiClient
{
    public static bool dcj(string content, string path, out string error) => throw new NotImplementedException();
    public static string dcj() => throw new NotImplementedException();
    public static Task<SessionData> dcj(string first, string second, string third, HttpMessageHandler handler) => throw new NotImplementedException();
    public static Task<SessionData> dcj(string key, HttpMessageHandler handler) => throw new NotImplementedException();
    public static Task<SessionData> dcj(string key, string value, HttpMessageHandler handler) => throw new NotImplementedException();
    public static void dcj(string serverAddress) => throw new NotImplementedException();
    public static Task<SessionData> dck(string key, string value, HttpMessageHandler handler) => throw new NotImplementedException();
}
