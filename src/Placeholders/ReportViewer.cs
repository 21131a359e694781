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

partial class ReportViewer
{
    public static string GetCaption(string key) => throw new NotImplementedException();
    public static string Normalize(string text) => throw new NotImplementedException();
    public static string dfr(string text) => throw new NotImplementedException();
}
