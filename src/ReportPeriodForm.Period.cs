using System;

public sealed partial class ReportPeriodForm
{
	/// <summary>The first day of the chosen period that holds the day: the day itself, its week (from Monday), its month or its year.</summary>
	public DateTime Baslangic(DateTime day)
	{
		if (weeklyRadioButton.Checked)
			return day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
		if (monthlyRadioButton.Checked)
			return new DateTime(day.Year, day.Month, 1);
		if (yearlyRadioButton.Checked)
			return new DateTime(day.Year, 1, 1);
		return day;
	}
}
