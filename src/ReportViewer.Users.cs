using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class ReportViewer
{
    /// <summary>
    /// Fills the grid with the users; they are read in the background and bound here.
    /// </summary>
    public async Task TabloyuDoldurAsync(DataGridView grid)
    {
        List<Clss_Kullanicilar> users = await Task.Run(() => SessionStore.GetDataService().GetUsers());
        grid.DataSource = users;
    }
}
