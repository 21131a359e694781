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

partial class DatabaseService
{
    public (int, string) __n9999b02608d965d4d1fdfb64() => throw new NotImplementedException();
}
