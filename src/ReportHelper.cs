/*
 * Holds a data service taken from SessionStore when a ReportHelper is built.
 */
using System.Windows.Forms;

public sealed class ReportHelper
{
    private readonly IDataService dataService = SessionStore.GetDataService();

    public ReportHelper()
    {
    }
}
