/*
 * Groups one customer's id, name, phone, address and decimal balance with that customer's
 * Clss_Musteriler record. All six fields are private and hidden from debugger variable windows.
 */
using System.Diagnostics;
using GarneVel;

public sealed class CustomerSummary
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int customerId;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string customerName;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string phone;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string address;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal balance;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Clss_Musteriler customer;
}
