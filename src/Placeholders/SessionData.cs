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

partial class SessionData
{
    public bool gcv() => throw new NotImplementedException();
    public void gcv(bool ok) => throw new NotImplementedException();
    public void gcv(string message) => throw new NotImplementedException();
    public string gcw() => throw new NotImplementedException();
    public void gcw(string body) => throw new NotImplementedException();
    public string hxa() => throw new NotImplementedException();
}
