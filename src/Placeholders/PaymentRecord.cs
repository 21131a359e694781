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

public sealed partial class PaymentRecord
{
    public void SetAciklama(string v) => throw new NotImplementedException();
    public void SetBaslik(string v) => throw new NotImplementedException();
    public void SetIskonto(decimal v) => throw new NotImplementedException();
    public void SetNot(string v) => throw new NotImplementedException();
    public void SetOdemeTipi(string v) => throw new NotImplementedException();
    public void SetTutar(decimal v) => throw new NotImplementedException();
    public void gxo(decimal v) => throw new NotImplementedException();
    public void gxp(decimal v) => throw new NotImplementedException();
    public void gxp(string v) => throw new NotImplementedException();
    public void gxq(string v) => throw new NotImplementedException();
    public string gxr() => throw new NotImplementedException();
    public void gxr(string v) => throw new NotImplementedException();
    public void gxs(string v) => throw new NotImplementedException();
}
