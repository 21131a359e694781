/*
 * Holds an invoice's printable fields: number, date, customer name and address, tax office and tax
 * number, phone, subtotal, VAT, grand total, amount in words and a note. Every field is a private
 * string, so dates and amounts are kept as ready text rather than as numbers.
 */
using System.Diagnostics;

public sealed class InvoiceTextFields
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string invoiceNumber;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string invoiceDate;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string customerName;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string customerAddress;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string taxOffice;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string taxNumber;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string phone;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string subtotalText;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string vatText;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string grandTotalText;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string amountInWords;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string note;
}
