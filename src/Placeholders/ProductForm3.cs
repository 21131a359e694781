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

partial class ProductForm3
{
    public void DGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) => throw new NotImplementedException();
    public bool ExportProductsToExcel(string filePath, IProgress<int> progress, CancellationToken token, out bool opened) => throw new NotImplementedException();
    public string GetExportFilePath() => throw new NotImplementedException();
    public string GetImportFilePath() => throw new NotImplementedException();
    public string HeaderDescription { get; set; }
    public string HeaderTitle { get; set; }
    public bool ImportProductsFromExcel(string filePath, IProgress<int> progress, CancellationToken token, List<string> messages, out List<Clss_Urunler> importedProducts, out bool confirmed) => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public List<GroupInfo> LoadProductGroups() => throw new NotImplementedException();
    public void PrepareProductGrid() => throw new NotImplementedException();
    public void ReSetFormObject() => throw new NotImplementedException();
    public void SetupBarcodeGrid() => throw new NotImplementedException();
    public void SetupForm() => throw new NotImplementedException();
    public Task UpdateProductInformations() => throw new NotImplementedException();
    public void comboBoxType_SelectedIndexChange(object sender, EventArgs e) => throw new NotImplementedException();
}
