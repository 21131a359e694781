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

partial class KeypadAmountDialog
{
    public void ApplyButtonStyles() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public CultureInfo ResolveCulture() => throw new NotImplementedException();
    public void SetTotalAmount(decimal amount) => throw new NotImplementedException();
    public void UpdateAmounts() => throw new NotImplementedException();
    public void WireKeypadEvents() => throw new NotImplementedException();
}
