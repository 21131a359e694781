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

partial class ReportListForm
{
    public double dzj() => throw new NotImplementedException();
    public void dzj(bool value) => throw new NotImplementedException();
    public void dzj(double value) => throw new NotImplementedException();
    public void dzj(List<Clss_Raporlar> list) => throw new NotImplementedException();
    public double dzk() => throw new NotImplementedException();
    public void dzk(double value) => throw new NotImplementedException();
    public string dzl() => throw new NotImplementedException();
    public string dzm() => throw new NotImplementedException();
    public void dzm(string value) => throw new NotImplementedException();
    public string dzn() => throw new NotImplementedException();
    public void dzn(string value) => throw new NotImplementedException();
    public string dzp() => throw new NotImplementedException();
    public void dzp(string value) => throw new NotImplementedException();
    public string dzq() => throw new NotImplementedException();
    public void dzq(string value) => throw new NotImplementedException();
    public bool hpo() => throw new NotImplementedException();
    public void hps() => throw new NotImplementedException();
    public void hpv() => throw new NotImplementedException();
}
