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

namespace GarneVel
{
public sealed partial class LicenseRecord<T0, T1, T2>
{
    public LicenseRecord(T0 a, T1 b, T2 c) => throw new NotImplementedException();
}
}
