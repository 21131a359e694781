using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;

public sealed partial class SerialScale
{
	private static readonly Regex weightPattern = new Regex(@"[-+]?\d+(?:[.,]\d+)?");

	private readonly string portName;

	private readonly int baudRate;

	public SerialScale(string portName, int baudRate)
	{
		this.portName = portName;
		this.baudRate = baudRate;
	}

	public string PortName => portName;

	public int BaudRate => baudRate;

	/// <summary>What is read from: the serial port's stream, or the device itself (see EnsureOpen).</summary>
	private Stream stream;

	/// <summary>
	/// Whether the port is open; opens it first when it is not, and a reader thread then keeps the
	/// last weight. A port without modem lines (a pseudo-terminal), which SerialPort refuses under
	/// Mono, is read as the device file. A port that cannot be opened gives false, and the next call
	/// tries again.
	/// </summary>
	public bool EnsureOpen()
	{
		lock (syncRoot)
		{
			if (stream != null)
			{
				return true;
			}
			try
			{
				serialPort = new SerialPort(portName, baudRate) { ReadTimeout = 500 };
				try
				{
					serialPort.Open();
					stream = serialPort.BaseStream;
				}
				catch (IOException)
				{
					serialPort = null;
					stream = new FileStream(portName, FileMode.Open, FileAccess.Read);
				}
				lastWeight = null;
				var reading = stream;
				new Thread(() => ReadLines(reading)) { IsBackground = true }.Start();
				return true;
			}
			catch (Exception)
			{
				ClosePort();
				return false;
			}
		}
	}

	/// <summary>
	/// Reads the scale's lines until the port closes. Each line holds one number, in kilograms,
	/// with a point or a comma ("ST,GS,+001.250kg" reads 1.250).
	/// </summary>
	private void ReadLines(Stream reading)
	{
		var line = new StringBuilder();
		var buffer = new byte[256];
		while (true)
		{
			int count;
			try
			{
				count = reading.Read(buffer, 0, buffer.Length);
			}
			catch (TimeoutException)
			{
				continue;
			}
			catch (Exception exception)
			{
				statusChanged?.Invoke(exception.Message);
				count = 0;
			}
			if (count <= 0)
			{
				lock (syncRoot)
				{
					if (stream == reading)
					{
						ClosePort();
					}
				}
				return;
			}
			foreach (char c in Encoding.ASCII.GetString(buffer, 0, count))
			{
				if (c != '\n')
				{
					line.Append(c);
					continue;
				}
				Match match = weightPattern.Match(line.ToString());
				line.Clear();
				if (match.Success)
				{
					decimal weight = decimal.Parse(match.Value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
					lock (syncRoot)
					{
						lastWeight = weight;
					}
					weightReceived?.Invoke(weight);
				}
			}
		}
	}

	/// <summary>The weight of the last complete line the scale sent; null until one came.</summary>
	public decimal? GetLastWeight()
	{
		lock (syncRoot)
		{
			return lastWeight;
		}
	}

	public void ClosePort()
	{
		lock (syncRoot)
		{
			try
			{
				stream?.Dispose();
				serialPort?.Close();
			}
			catch (Exception)
			{
			}
			stream = null;
			serialPort = null;
			lastWeight = null;
		}
	}
}
