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

partial class ReportForm
{
    public void ApplyResults(List<Clss_Raporlar> list) => throw new NotImplementedException();
    public string CategoryFilter { get; set; }
    public List<Clss_Raporlar> FetchReport(double balance, double total, string reportDate, string userGroup, string groupType, string userName, string searchText) => throw new NotImplementedException();
    public double GetBalance() => throw new NotImplementedException();
    public string GetSelectedUser() => throw new NotImplementedException();
    public double GetTotal() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public List<GroupInfo> LoadGroups() => throw new NotImplementedException();
    public List<Clss_Kullanicilar> LoadUsers() => throw new NotImplementedException();
    public void OnFilterChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public void OnFilterTimerTick(object sender, EventArgs e) => throw new NotImplementedException();
    public Task PrepareViewAsync() => throw new NotImplementedException();
    public string PrimaryFilter { get; set; }
    public void ResetFilters() => throw new NotImplementedException();
    public string SearchFilter { get; set; }
    public void SetEndDate(double value) => throw new NotImplementedException();
    public void SetStartDate(double value) => throw new NotImplementedException();
    public string SupplierFilter { get; set; }
    public void UpdateTotals() => throw new NotImplementedException();
    public string UserFilter { get; set; }
}
