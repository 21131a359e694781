/*
 * Groups a report's labels, nullable purchase, sale and grand totals, counts and date in private
 * fields.
 */
using System;

public sealed class ReportTotals
{
    private string title = string.Empty;

    private string category = string.Empty;

    private string supplier = string.Empty;

    private string user = string.Empty;

    private decimal? purchaseTotal;

    private decimal? saleTotal;

    private decimal? grandTotal;

    private int itemCount;

    private DateTime reportDate;

    private int recordCount;
}
