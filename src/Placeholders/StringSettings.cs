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

public sealed partial class StringSettings
{
    public static StringSettings CreateDefault() => throw new NotImplementedException();
    public string GetCancelledText() => throw new NotImplementedException();
    public string GetCompletedText() => throw new NotImplementedException();
    public string GetDescription() => throw new NotImplementedException();
    public string GetErrorText() => throw new NotImplementedException();
    public static StringSettings GetExportTitle() => throw new NotImplementedException();
    public string GetFailedText() => throw new NotImplementedException();
    public string GetHeading() => throw new NotImplementedException();
    public static StringSettings GetImportTitle() => throw new NotImplementedException();
    public string GetTitle() => throw new NotImplementedException();
}
