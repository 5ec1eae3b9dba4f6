/*
 * Declares the JSON shape of locale settings: separators, format strings, calendar strings, week
 * and year settings, collation and numerical abbreviation, each bound to a fixed "q"-prefixed key.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ILocaleInfo
    {
    	/// <summary>
    	/// Separators are strings rather than chars, so multi-character separators fit, and money
    	/// separators are kept apart from the general ones.
    	/// </summary>
    	[JsonProperty("qDecimalSep")]
    	string DecimalSep { get; set; }
    
    	[JsonProperty("qThousandSep")]
    	string ThousandSep { get; set; }
    
    	[JsonProperty("qListSep")]
    	string ListSep { get; set; }
    
    	[JsonProperty("qMoneyDecimalSep")]
    	string MoneyDecimalSep { get; set; }
    
    	[JsonProperty("qMoneyThousandSep")]
    	string MoneyThousandSep { get; set; }
    
    	[JsonProperty("qCurrentYear")]
    	int CurrentYear { get; set; }
    
    	[JsonProperty("qMoneyFmt")]
    	string MoneyFmt { get; set; }
    
    	[JsonProperty("qTimeFmt")]
    	string TimeFmt { get; set; }
    
    	[JsonProperty("qDateFmt")]
    	string DateFmt { get; set; }
    
    	[JsonProperty("qTimestampFmt")]
    	string TimestampFmt { get; set; }
    
    	[JsonProperty("qCalendarStrings")]
    	CalendarStrings CalendarStrings { get; set; }
    
    	/// <summary>
    	/// Week and month settings are bare ints, so nothing in the type limits their range.
    	/// </summary>
    	[JsonProperty("qFirstWeekDay")]
    	int FirstWeekDay { get; set; }
    
    	[JsonProperty("qBrokenWeeks")]
    	bool BrokenWeeks { get; set; }
    
    	[JsonProperty("qReferenceDay")]
    	int ReferenceDay { get; set; }
    
    	[JsonProperty("qFirstMonthOfYear")]
    	int FirstMonthOfYear { get; set; }
    
    	[JsonProperty("qCollation")]
    	string Collation { get; set; }
    
    	[JsonProperty("qNumericalAbbreviation")]
    	string NumericalAbbreviation { get; set; }
    }
}
