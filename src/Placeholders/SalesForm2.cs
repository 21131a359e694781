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

namespace GarneVel
{
partial class SalesForm2
{
    public string GetAllGroupsText() => throw new NotImplementedException();
    public string GetSelectedGroupName() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public List<Clss_Musteriler> LoadCustomersFromDatabase() => throw new NotImplementedException();
    public List<GroupInfo> LoadGroupsFromDatabase() => throw new NotImplementedException();
    public Task PrepareSaleAsync(bool forCustomer) => throw new NotImplementedException();
    public void RebindCustomers() => throw new NotImplementedException();
    public Task RefreshTotalsAsync() => throw new NotImplementedException();
    public void ResetCustomerView() => throw new NotImplementedException();
    public void ResetSaleFields() => throw new NotImplementedException();
    public void SetInputEnabled(bool enabled) => throw new NotImplementedException();
    public void SetSelectedProduct(object selection) => throw new NotImplementedException();
}
}
