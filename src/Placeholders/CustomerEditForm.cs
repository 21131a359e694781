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

partial class CustomerEditForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void LoadCustomer() => throw new NotImplementedException();
    public void LoadLookups() => throw new NotImplementedException();
    public void SetGroupId(int id) => throw new NotImplementedException();
    public void SetSelection(int index) => throw new NotImplementedException();
    public void SetValue(bool readOnly) => throw new NotImplementedException();
    public void SetValue(int id) => throw new NotImplementedException();
    public Clss_Musteriler hdf { get; }
}
