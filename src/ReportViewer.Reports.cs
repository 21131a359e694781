using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ReportViewer
{
    /// <summary>A search box's text without the spaces, tabs and wildcards around it.</summary>
    public static string Normalize(string text) => (text ?? string.Empty).Trim(trimCharacters);

    /// <summary>The (translated) caption kept under the key.</summary>
    public static string GetCaption(string key) => Translator.Translate(key);

    /// <summary>Fills the time boxes with the half hours of a day and the day's last minute, as HH:mm.</summary>
    public static void SaatleriDoldur(params ComboBox[] boxes)
    {
        string[] times = Enumerable.Range(0, 48).Select(i => TimeSpan.FromMinutes(30 * i).ToString(@"hh\:mm")).Concat(new[] { "23:59" }).ToArray();
        foreach (ComboBox box in boxes)
            box.Items.AddRange(times);
    }

    /// <summary>The (translated) names of the groups of one type, after the box's no-filter text.</summary>
    public static object[] GrupAdlari(IEnumerable<GroupInfo> groups, string type, string all)
        => new object[] { all }.Concat(groups.Where(g => g.grupTuru == type).Select(g => g.grupAdi)).ToArray();

    /// <summary>Puts the rows in a report grid and shows its columns under their headers.</summary>
    public static void RaporuGoster(DataGridView grid, System.ComponentModel.BindingList<Clss_Raporlar> binding, IEnumerable<Clss_Raporlar> rows)
    {
        GridHelper.Refill(binding, rows);
        GridHelper.ShowColumns(grid, new[] { "satisId", "tarih", "kullanici", "baslik", "urunAdi", "urunGrubu", "adet", "fiyat", "tutar", "iskonto", "odemeTipi" },
            new[] { "No", "Tarih", "Kullanıcı", "Tür", "Ürün", "Grup", "Adet", "Fiyat", "Tutar", "İskonto", "Ödeme tipi" });
    }

    /// <summary>Places a label with its text.</summary>
    public static void Etiket(Label label, string text, int x, int y)
    {
        label.Text = text;
        label.Location = new System.Drawing.Point(x, y);
        label.AutoSize = true;
    }

    /// <summary>Places labelled boxes in a row or a column, each box after its label.</summary>
    public static void Alanlar(Label[] labels, Control[] boxes, string[] texts, int x, int y, int dx, int dy, int labelWidth, int boxWidth)
    {
        for (int i = 0; i < boxes.Length; i++)
        {
            Etiket(labels[i], texts[i], x + dx * i, y + dy * i + 4);
            boxes[i].SetBounds(x + dx * i + labelWidth, y + dy * i, boxWidth, 23);
        }
    }

    /// <summary>The OLE dates of the first and the last second of the day.</summary>
    public static (double, double) Gun(DateTime day) => (day.Date.ToOADate(), day.Date.AddDays(1).AddSeconds(-1).ToOADate());
}
