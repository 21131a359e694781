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

partial class StockReportForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void grup_SelectedIndexChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public List<GroupInfo> gruplarigetir() => throw new NotImplementedException();
    public void kolonayarlari() => throw new NotImplementedException();
    public void stoklistesi_CellEnter(object sender, DataGridViewCellEventArgs e) => throw new NotImplementedException();
    public void stoklistesi_CellLeave(object sender, DataGridViewCellEventArgs e) => throw new NotImplementedException();
    public void stoklistesi_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) => throw new NotImplementedException();
    public void stoklistesi_CurrentCellDirtyStateChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public void stoklistesinibicimle() => throw new NotImplementedException();
    public Task urunleriyukleAsync() => throw new NotImplementedException();
}
