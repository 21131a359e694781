using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductForm
{
    /// <summary>The page's heading.</summary>
    private void anasayfayapisi()
    {
        label3.Text = Translator.Translate("Ürün Listesi");
        guncelurunlistesi.ReadOnly = true;
        guncelurunlistesi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        guncelurunlistesi.MultiSelect = false;
    }

    /// <summary>Loads the groups into their boxes, then every product into the list.</summary>
    private async Task guncelurunlistesiozelliklerininsetler()
    {
        await GruplariYukleAsync();
        urunler = await Task.Run(() => veriservisi.GetProducts());
        Listele();
        foreach (DataGridViewColumn column in guncelurunlistesi.Columns)
        {
            if (column.ValueType == typeof(decimal))
                column.DefaultCellStyle.Format = "#,0.###";
        }
    }

    private List<GroupInfo> gruplarigetir() => veriservisi.GetGroups();

    /// <summary>Either group box's choice filters the list by group and brand.</summary>
    private void grup_SelectedIndexChanged(object sender, EventArgs e) => Listele();

    private void Listele()
    {
        GridHelper.Refill(guncelurun, GridHelper.InGroups(urunler, GridHelper.Chosen(cmbgrup1), GridHelper.Chosen(cmbgrup2)));
    }
}
