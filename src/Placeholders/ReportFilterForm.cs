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

partial class ReportFilterForm
{
    public void AmountTextBox_TextChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public void LoadReport() => throw new NotImplementedException();
    public Clss_Raporlar Report { get; set; }
}
