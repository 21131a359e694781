using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GarneVel;

public static partial class GridHelper
{
    /// <summary>
    /// Shows only the named columns, under their (translated) headers; amounts get the program's
    /// number format.
    /// </summary>
    public static void ShowColumns(DataGridView grid, string[] names, string[] headers)
    {
        foreach (DataGridViewColumn column in grid.Columns)
        {
            int index = Array.IndexOf(names, column.Name);
            column.Visible = index >= 0;
            if (index >= 0)
                column.HeaderText = Translator.Translate(headers[index]);
            if (column.ValueType == typeof(decimal))
                column.DefaultCellStyle.Format = "#,0.###";
        }
    }

    /// <summary>The name chosen in a group box, or null while it shows its placeholder text.</summary>
    public static string Chosen(ComboBox box) => box.SelectedIndex >= 0 ? box.SelectedItem.ToString() : null;

    /// <summary>
    /// The products in the group and of the brand chosen; a null choice lets every product through.
    /// The boxes filled with the group type -1572100225 hold product groups and the others brands,
    /// as the stock card stores them.
    /// </summary>
    public static IEnumerable<Clss_Urunler> InGroups(IEnumerable<Clss_Urunler> products, string group, string brand)
        => products.Where(u => (group == null || u.urunGrubu == group) && (brand == null || u.marka == brand));

    /// <summary>Whether the text is in the value, case ignored.</summary>
    public static bool Has(string value, string text) => value != null && value.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;

    /// <summary>Whether the search text is in the product's name, barcode or stock code; an empty text matches every product.</summary>
    public static bool Matches(Clss_Urunler product, string search)
        => search.Length == 0 || Has(product.urunAdi, search) || Has(product.barkodNo, search) || Has(product.stokKodu, search);

    /// <summary>Puts the rows in the grid's list in one go, so the grid redraws once.</summary>
    public static void Refill<T>(BindingList<T> list, IEnumerable<T> rows)
    {
        list.RaiseListChangedEvents = false;
        list.Clear();
        foreach (T row in rows)
            list.Add(row);
        list.RaiseListChangedEvents = true;
        list.ResetBindings();
    }
}
