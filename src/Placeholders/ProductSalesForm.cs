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

partial class ProductSalesForm
{
    public void bao() => throw new NotImplementedException();
    public void bao(object sender, EventArgs e) => throw new NotImplementedException();
    public void bap() => throw new NotImplementedException();
    public List<ProductItem> hhs() => throw new NotImplementedException();
    public Task hht() => throw new NotImplementedException();
    public void hhu() => throw new NotImplementedException();
    public List<GroupInfo> hhv() => throw new NotImplementedException();
}
