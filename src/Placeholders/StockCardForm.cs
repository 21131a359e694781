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

partial class StockCardForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void eyi(TextBox box, KeyEventArgs key) => throw new NotImplementedException();
    public void eyj() => throw new NotImplementedException();
    public void eyk() => throw new NotImplementedException();
    public void eyl() => throw new NotImplementedException();
    public bool ezn(GroupInfo group) => throw new NotImplementedException();
    public Clss_Urunler hcy { get; set; }
    public string hcz { get; set; }
    public KeyEventArgs hda { get; set; }
    public List<GroupInfo> hrw() => throw new NotImplementedException();
    public string hsa(GroupInfo group) => throw new NotImplementedException();
}
