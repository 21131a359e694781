/*
 * Extension that lazily re-yields each item of an object's AllObjects collection as Base.
 */
using System.Collections.Generic;
using FastReport;

public static partial class ReportObjectIterators
{
	public static IEnumerable<Base> AllObjects(this Base btn)
	{
		foreach (Base item in btn.AllObjects)
		{
			yield return item;
		}
	}
}
