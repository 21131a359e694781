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

partial class PaymentForm
{
    public void BilgiPaneliGoster() => throw new NotImplementedException();
    public void BilgiPaneliKapat() => throw new NotImplementedException();
    public void BukuApi(int id) => throw new NotImplementedException();
    public void BukuApi(string value) => throw new NotImplementedException();
    public void HataMesajiGoster(string message, string title) => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public void dlTipC(int tip) => throw new NotImplementedException();
}
