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

public sealed partial class AmountDialog : Form
{
    public AmountDialog(string a, string b, string c, string d) => throw new NotImplementedException();
    public decimal eqq() => throw new NotImplementedException();
}
