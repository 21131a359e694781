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

partial class ProductListForm
{
    public void fim(object sender, EventArgs e) => throw new NotImplementedException();
    public void fin() => throw new NotImplementedException();
    public void fio() => throw new NotImplementedException();
    public Task hti() => throw new NotImplementedException();
    public void htj() => throw new NotImplementedException();
    public List<GroupInfo> htk() => throw new NotImplementedException();
}
