/*
 * Holds a SerialPort together with a lock object, the last weight as a nullable decimal, and
 * status and weight callbacks. Dispose simply calls ClosePort.
 */
using System;
using System.IO.Ports;

public sealed partial class SerialScale : IDisposable
{
	private SerialPort serialPort;

	private readonly object syncRoot = new object();

	private decimal? lastWeight;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private Action<string> statusChanged;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private Action<decimal> weightReceived;

	public void Dispose()
	{
		ClosePort();
	}
}
