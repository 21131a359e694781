/// <summary>
/// The till's scale, shared by every open till.
/// </summary>
public static class StateHolder
{
	private static readonly object syncRoot = new object();

	private static SerialScale scale;

	/// <summary>
	/// The scale on the port the settings name, at their speed; null when no port is set. A changed
	/// setting closes the old port and gives a scale on the new one.
	/// </summary>
	public static SerialScale GetScale()
	{
		var settings = AppPaths.Oku();
		lock (syncRoot)
		{
			if (string.IsNullOrWhiteSpace(settings.TeraziPortu))
			{
				scale?.Dispose();
				scale = null;
			}
			else if (scale == null || scale.PortName != settings.TeraziPortu || scale.BaudRate != settings.TeraziHizi)
			{
				scale?.Dispose();
				scale = new SerialScale(settings.TeraziPortu, settings.TeraziHizi);
			}
			return scale;
		}
	}
}
