/*
 * Pairs a nullable minimum and maximum with a Clss_Raporlar list. The list reference is readonly,
 * but its contents are not.
 */
using System.Collections.Generic;
using System.Diagnostics;
using GarneVel;

public sealed class ReportFilter
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double? minValue;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double? maxValue;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly List<Clss_Raporlar> reports = new List<Clss_Raporlar>();
}
