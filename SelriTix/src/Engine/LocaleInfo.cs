/*
 * Carries the engine's locale settings (separators, format patterns, calendar strings, and week
 * and year settings) as plain properties over private fields, each serialized under its q-prefixed
 * name by JsonProperty. Unlike the AbstractStructure types beside it, it keeps no value bag and
 * has no constructor. A new instance therefore holds null strings, zero numbers and false until
 * set or filled by deserialization. Every setter stores its value as given, with no validation.
 */
using Newtonsoft.Json;
namespace SelriTix.Engine
{
  [ValueClass]
  public class LocaleInfo : ILocaleInfo
  {
    /// <summary>
    /// The decimal and thousand separators, plain and money, are independent strings; nothing here
    /// stops them from being equal, null or empty.
    /// </summary>
    private string _decimalSep;
    private string _thousandSep;
    private string _listSep;
    private string _moneyDecimalSep;
    private string _moneyThousandSep;
    /// <summary>
    /// The year and week settings are plain ints with no range check, so any int, including 0 or a
    /// negative, is stored and returned unchanged.
    /// </summary>
    private int _currentYear;
    /// <summary>
    /// Format patterns are opaque strings here; LocaleInfo does not parse or check them.
    /// </summary>
    private string _moneyFmt;
    private string _timeFmt;
    private string _dateFmt;
    private string _timestampFmt;
    /// <summary>
    /// Null until assigned; nothing here creates a default CalendarStrings.
    /// </summary>
    private CalendarStrings _calendarStrings;
    private int _firstWeekDay;
    private bool _brokenWeeks;
    private int _referenceDay;
    private int _firstMonthOfYear;
    /// <summary>
    /// Collation and NumericalAbbreviation are passed through as received, with no parsing in this
    /// class.
    /// </summary>
    private string _collation;
    private string _numericalAbbreviation;

    [JsonProperty("qDecimalSep")]
    public string DecimalSep
    {
      get
      {
        return this._decimalSep;
      }
      set
      {
        this._decimalSep = value;
      }
    }

    [JsonProperty("qThousandSep")]
    public string ThousandSep
    {
      get
      {
        return this._thousandSep;
      }
      set
      {
        this._thousandSep = value;
      }
    }

    [JsonProperty("qListSep")]
    public string ListSep
    {
      get
      {
        return this._listSep;
      }
      set
      {
        this._listSep = value;
      }
    }

    [JsonProperty("qMoneyDecimalSep")]
    public string MoneyDecimalSep
    {
      get
      {
        return this._moneyDecimalSep;
      }
      set
      {
        this._moneyDecimalSep = value;
      }
    }

    [JsonProperty("qMoneyThousandSep")]
    public string MoneyThousandSep
    {
      get
      {
        return this._moneyThousandSep;
      }
      set
      {
        this._moneyThousandSep = value;
      }
    }

    /// <summary>
    /// Stored as a fixed int when assigned; it is not recomputed from the clock when read.
    /// </summary>
    [JsonProperty("qCurrentYear")]
    public int CurrentYear
    {
      get
      {
        return this._currentYear;
      }
      set
      {
        this._currentYear = value;
      }
    }

    [JsonProperty("qMoneyFmt")]
    public string MoneyFmt
    {
      get
      {
        return this._moneyFmt;
      }
      set
      {
        this._moneyFmt = value;
      }
    }

    [JsonProperty("qTimeFmt")]
    public string TimeFmt
    {
      get
      {
        return this._timeFmt;
      }
      set
      {
        this._timeFmt = value;
      }
    }

    [JsonProperty("qDateFmt")]
    public string DateFmt
    {
      get
      {
        return this._dateFmt;
      }
      set
      {
        this._dateFmt = value;
      }
    }

    [JsonProperty("qTimestampFmt")]
    public string TimestampFmt
    {
      get
      {
        return this._timestampFmt;
      }
      set
      {
        this._timestampFmt = value;
      }
    }

    [JsonProperty("qCalendarStrings")]
    public CalendarStrings CalendarStrings
    {
      get
      {
        return this._calendarStrings;
      }
      set
      {
        this._calendarStrings = value;
      }
    }

    [JsonProperty("qFirstWeekDay")]
    public int FirstWeekDay
    {
      get
      {
        return this._firstWeekDay;
      }
      set
      {
        this._firstWeekDay = value;
      }
    }

    /// <summary>
    /// Stays false on a new instance when the JSON omits qBrokenWeeks.
    /// </summary>
    [JsonProperty("qBrokenWeeks")]
    public bool BrokenWeeks
    {
      get
      {
        return this._brokenWeeks;
      }
      set
      {
        this._brokenWeeks = value;
      }
    }

    [JsonProperty("qReferenceDay")]
    public int ReferenceDay
    {
      get
      {
        return this._referenceDay;
      }
      set
      {
        this._referenceDay = value;
      }
    }

    [JsonProperty("qFirstMonthOfYear")]
    public int FirstMonthOfYear
    {
      get
      {
        return this._firstMonthOfYear;
      }
      set
      {
        this._firstMonthOfYear = value;
      }
    }

    [JsonProperty("qCollation")]
    public string Collation
    {
      get
      {
        return this._collation;
      }
      set
      {
        this._collation = value;
      }
    }

    [JsonProperty("qNumericalAbbreviation")]
    public string NumericalAbbreviation
    {
      get
      {
        return this._numericalAbbreviation;
      }
      set
      {
        this._numericalAbbreviation = value;
      }
    }
  }
}
