/*
 * Enumerates twenty chart and list capabilities, numbered 0 to 19, each paired with a camelCase
 * QixName string.
 */
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    public enum NxFeature
    {
        /// <summary>
        /// Each QixName string is the camelCase form of its member name without the FEATURE_
        /// prefix, for example FEATURE_BINNING_DATA becomes binningData.
        /// </summary>
        [QixName("binningData")]
        FEATURE_BINNING_DATA = 0,
        [QixName("bookmarks")]
        FEATURE_BOOKMARKS = 1,
        [QixName("calculatedFields")]
        FEATURE_CALCULATED_FIELDS = 2,
        [QixName("continuousData")]
        FEATURE_CONTINUOUS_DATA = 3,
        [QixName("invertedSelections")]
        FEATURE_INVERTED_SELECTIONS = 4,
        [QixName("rangeSelections")]
        FEATURE_RANGE_SELECTIONS = 5,
        [QixName("reducingData")]
        FEATURE_REDUCING_DATA = 6,
        [QixName("search")]
        FEATURE_SEARCH = 7,
        [QixName("selectionCount")]
        FEATURE_SELECTION_COUNT = 8,
        [QixName("selectionInsights")]
        FEATURE_SELECTION_INSIGHTS = 9,
        [QixName("tableMiniChart")]
        FEATURE_TABLE_MINI_CHART = 10,
        [QixName("trendlines")]
        FEATURE_TRENDLINES = 11,
        /// <summary>
        /// The alphabetical run of names ends at trendlines, and from this entry on members follow
        /// numeric order only; because every value is explicit, reordering the lines would not
        /// change any number.
        /// </summary>
        [QixName("calculatedDimensions")]
        FEATURE_CALCULATED_DIMENSIONS = 12,
        [QixName("includeZeroValues")]
        FEATURE_INCLUDE_ZERO_VALUES = 13,
        [QixName("includeNullValues")]
        FEATURE_INCLUDE_NULL_VALUES = 14,
        [QixName("filterPanePaging")]
        FEATURE_FILTER_PANE_PAGING = 15,
        [QixName("filterPaneCustomSorting")]
        FEATURE_FILTER_PANE_CUSTOM_SORTING = 16,
        [QixName("showFrequency")]
        FEATURE_SHOW_FREQUENCY = 17,
        [QixName("limitation")]
        FEATURE_LIMITATION = 18,
        /// <summary>
        /// FEATURE_TOTALS holds the highest value, 19.
        /// </summary>
        [QixName("totals")]
        FEATURE_TOTALS = 19
    }
}
