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

partial class SalesForm
{
    public Task bwp(string paymentName, decimal first, decimal second, decimal third, decimal fourth) => throw new NotImplementedException();
    public void bwp(decimal? weight) => throw new NotImplementedException();
    public void bwp(int value) => throw new NotImplementedException();
    public void bwp(string message, string title) => throw new NotImplementedException();
    public void bwq(decimal value) => throw new NotImplementedException();
    public bool bwv() => throw new NotImplementedException();
    public void bww() => throw new NotImplementedException();
    public void bwx() => throw new NotImplementedException();
    public void bwy() => throw new NotImplementedException();
    public void bxd() => throw new NotImplementedException();
    public void bxh() => throw new NotImplementedException();
    public void bxj() => throw new NotImplementedException();
    public void bxn() => throw new NotImplementedException();
    public void bxw() => throw new NotImplementedException();
    public void bxx() => throw new NotImplementedException();
    public void bxy() => throw new NotImplementedException();
    public void bxz() => throw new NotImplementedException();
    public void byb() => throw new NotImplementedException();
    public void hjh() => throw new NotImplementedException();
    public decimal hjo() => throw new NotImplementedException();
    public bool hjw(bool value) => throw new NotImplementedException();
    public void hjy() => throw new NotImplementedException();
    public void hka() => throw new NotImplementedException();
    public void hkb() => throw new NotImplementedException();
    public void hkc() => throw new NotImplementedException();
    public bool hkd() => throw new NotImplementedException();
}
