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

partial class ItemListForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void LoadItems(string filter) => throw new NotImplementedException();
    public void RefreshList() => throw new NotImplementedException();
    public object fzm() => throw new NotImplementedException();
}
