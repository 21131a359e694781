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

static partial class NetworkTimeHelper
{
    public static DateTime? gdi() => throw new NotImplementedException();
    public static DocumentState gdi(IDataService info, IWin32Window owner, int timeoutMs, int retryCount, int maxAgeMinutes, DateTime? networkTime) => throw new NotImplementedException();
    public static Task<DocumentState> hxc(IDataService info, IWin32Window owner, int timeoutMs, int retryCount, int maxAgeMinutes) => throw new NotImplementedException();
}
