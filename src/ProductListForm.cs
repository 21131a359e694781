/*
 * Binds the stock and transfer lists to their grids. ArrangeLayout then maximises the form when it
 * does not fit the screen, adds hover handlers from the report viewer, sets up the grid columns,
 * empties the transfer list and loads groups and stock. LoadGroups reads the groups off the UI
 * thread and sorts them into the brand and product-group combo boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductListForm : BaseForm
{
    public ProductListForm()
    {
        InitializeComponent();
        dgwStoklar.DataSource = stockList;
        // Hides the grid's blank new row, so the grid shows only rows from the bound list.
        dgwStoklar.AllowUserToAddRows = false;
        transferGrid.DataSource = transferList;
        transferGrid.AllowUserToAddRows = false;
        reportViewer.SetupFormToScreen(this, 1300, 950);
    }

    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);
        ActivationState.eob();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private async void ArrangeLayout(object sender, EventArgs e)
    {
        Rectangle workingArea = Screen.FromControl(this).WorkingArea;
        // Either dimension alone is enough: a 1300 by 950 form on a 1280 by 1024 working area is
        // maximised because 1280 is less than 1300.
        if (workingArea.Width < Width || workingArea.Height < Height)
        {
            WindowState = FormWindowState.Maximized;
        }
        // Only top-level controls and the buttons directly inside a group box get hover handlers;
        // other children of a group box do not.
        foreach (Control control in Controls)
        {
            control.MouseEnter += new EventHandler(reportViewer.Control_MouseEnter);
            control.MouseLeave += new EventHandler(reportViewer.Control_MouseLeave);
            GroupBox groupBox = control as GroupBox;
            if (groupBox != null)
            {
                foreach (object child in groupBox.Controls)
                {
                    Button button = child as Button;
                    if (button != null)
                    {
                        button.MouseEnter += new EventHandler(reportViewer.Control_MouseEnter);
                        button.MouseLeave += new EventHandler(reportViewer.Control_MouseLeave);
                    }
                }
            }
        }
        SetupGridColumns();
        ClearTransferList();
        await LoadGroupsAndStockAsync();
    }

    private async Task LoadGroups()
    {
        cmbMarkaGrubu.Items.Clear();
        cmbMarkaGrubu.Text = string.Empty;
        cmbUrunGrubu.Items.Clear();
        cmbUrunGrubu.Text = string.Empty;
        List<GroupInfo> groups = new List<GroupInfo>();
        groups.Clear();
        // ReadGroups runs on a pool thread. The await has no ConfigureAwait(false), so it resumes
        // on the UI thread and the combo boxes below can be filled safely.
        groups = await Task.Run(new Func<List<GroupInfo>>(ReadGroups));
        // Groups are added in name order, and a group whose type matches neither value goes into
        // neither box.
        foreach (GroupInfo group in groups.OrderBy(g => g.grupAdi))
        {
            string groupType = group.grupTuru;
            if (groupType == StringDecoder.bcq(-1572100225))
            {
                cmbMarkaGrubu.Items.Add(group.grupAdi);
            }
            else if (groupType == StringDecoder.bcq(-1572100190))
            {
                cmbUrunGrubu.Items.Add(group.grupAdi);
            }
        }
        cmbMarkaGrubu.Text = Translator.Translate(StringDecoder.bcq(-1572100209));
        cmbUrunGrubu.Text = Translator.Translate(StringDecoder.bcq(-1572100209));
        // Handlers are attached after the default text is set, so filling the boxes does not
        // trigger GroupComboBox_SelectedIndexChanged; each extra call adds another subscription.
        cmbMarkaGrubu.SelectedIndexChanged += new EventHandler(GroupComboBox_SelectedIndexChanged);
        cmbUrunGrubu.SelectedIndexChanged += new EventHandler(GroupComboBox_SelectedIndexChanged);
    }
}
