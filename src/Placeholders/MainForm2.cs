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

partial class MainForm2
{
    public void ckk() => throw new NotImplementedException();
    public void cko() => throw new NotImplementedException();
    public void ckp() => throw new NotImplementedException();
    public void ckq() => throw new NotImplementedException();
    public void ckr() => throw new NotImplementedException();
    public void ckz() => throw new NotImplementedException();
    public void clb() => throw new NotImplementedException();
    public void clc() => throw new NotImplementedException();
    public Task hle() => throw new NotImplementedException();
    public void hlj() => throw new NotImplementedException();
    public bool hll() => throw new NotImplementedException();
    public bool hlp() => throw new NotImplementedException();
    public bool hls() => throw new NotImplementedException();
}
