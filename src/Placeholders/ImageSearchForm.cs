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

partial class ImageSearchForm
{
    public static HttpClient dhy(TimeSpan timeout) => throw new NotImplementedException();
    public void dhy(object sender, EventArgs e) => throw new NotImplementedException();
    public void dhy(object sender, FormClosingEventArgs e) => throw new NotImplementedException();
    public void dhy(object sender, KeyEventArgs e) => throw new NotImplementedException();
    public void dhz() => throw new NotImplementedException();
    public void dhz(object sender, EventArgs e) => throw new NotImplementedException();
    public void dia(object sender, EventArgs e) => throw new NotImplementedException();
    public void dib(object sender, EventArgs e) => throw new NotImplementedException();
    public Image hco { get; set; }
    public void hnx() => throw new NotImplementedException();
}
