using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the scroll position within the listbox.
    /// </summary>
    [ValueClass]
    public class ScrollPosition: IScrollPosition
    {
        /// <summary>
        /// Pos only counts when UsePosition is true; it defaults to false, so an unset position is
        /// ignored.
        /// </summary>
        private bool _usePosition;
        private Point _pos;
        
        /// <summary>
        /// Gets or sets a <see cref="bool"/> value specifying if a instance of a ScrollPosition is valid.
        /// </summary>
        [JsonProperty("qUsePosition")]
        public bool UsePosition { get => _usePosition; set => _usePosition = value; }

        /// <summary>
        /// Gets or sets a <see cref="Point"/> instance specifying the scroll position in the listbox.
        /// </summary>
        [JsonProperty("qPos")]
        public Point Pos { get => _pos; set => _pos = value; }
    }
}
