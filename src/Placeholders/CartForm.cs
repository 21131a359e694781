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

partial class CartForm
{
    public void ConfigureColumns() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public static CartForm Instance { get; set; }
    public void LoadCart() => throw new NotImplementedException();
    public void ReleaseResources() => throw new NotImplementedException();
    public void dny(int formId) => throw new NotImplementedException();
    public static CartForm hcq { get; }
    public int hom() => throw new NotImplementedException();
}
