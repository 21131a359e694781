/*
 * Holds an invoice's text, count, money and date values in private fields hidden from the
 * debugger's variable views; the class exposes no members that read or set them.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Text.Json;

public sealed class Invoice
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string number, customerName, currency, address, taxOffice, taxNumber, note;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    int itemCount;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    decimal amount, taxRate, taxAmount, discount, netAmount, grossAmount, paidAmount, balance;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    DateTime date;
}
