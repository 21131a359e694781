/*
 * Holds one product's name, its quantity, unit price, purchase price and total amount as doubles,
 * and a float font size. All fields are private.
 */
using System.Diagnostics;

public sealed class ProductMetrics
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string productName;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double quantity;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double unitPrice;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double purchasePrice;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double totalAmount;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private float fontSize;
}
