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

public static partial class CounterState
{
    public static int GetErrorCode() => throw new NotImplementedException();
    public static int eei() => throw new NotImplementedException();
}
