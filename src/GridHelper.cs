using System.Collections.Generic;
using System.Windows.Forms;

public static partial class GridHelper
{
    /// <summary>
    /// A set, so the same grid is tracked at most once however many times it is registered.
    /// </summary>
    private static readonly HashSet<DataGridView> trackedGrids = [];
}
