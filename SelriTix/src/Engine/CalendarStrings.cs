/*
 * Carries four lists of calendar names, the short and long forms of day names and of month names,
 * each mapped to its own JSON key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class CalendarStrings: ICalendarStrings {
	/// <summary>
	/// These are plain sequences with no length check, so they hold however many names the JSON
	/// supplies. The short and long lists are not kept aligned with each other.
	/// </summary>
	private IEnumerable<string> _dayNames;
	private IEnumerable<string> _monthNames;
	private IEnumerable<string> _longDayNames;
	private IEnumerable<string> _longMonthNames;

	[JsonProperty("qDayNames")]
	public IEnumerable<string> DayNames { get { return _dayNames; } set { _dayNames = value; } }

	[JsonProperty("qMonthNames")]
	public IEnumerable<string> MonthNames { get { return _monthNames; } set { _monthNames = value; } }

	[JsonProperty("qLongDayNames")]
	public IEnumerable<string> LongDayNames { get { return _longDayNames; } set { _longDayNames = value; } }

	[JsonProperty("qLongMonthNames")]
	public IEnumerable<string> LongMonthNames { get { return _longMonthNames; } set { _longMonthNames = value; } }
}
}
