using System.Collections.Generic;
using System.Windows.Forms;

public static partial class GridHelper
{
    /// <summary>
    /// A set, so the same grid is tracked at most once however many times it is registered.
    /// </summary>
    private static readonly HashSet<DataGridView> trackedGrids = [];

    /// <summary>
    /// The average cost to show: the stored average, rounded to kuruş, while there is stock; with no
    /// stock on hand there is nothing to value, so it is zero.
    /// </summary>
    public static decimal ShownAverageCost(decimal stock, decimal averageCost)
    {
        if (stock <= 0m || averageCost <= 0m)
            return 0m;
        return Math.Round(averageCost, 2, MidpointRounding.AwayFromZero);
    }
}
