using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a script syntax error returned from SyntaxCheck.
    /// </summary>
    [ValueClass]
    public class ScriptSyntaxError: IScriptSyntaxError
    {
        /// <summary>
        /// All positions default to 0, so an error read from a response that omits a field points
        /// at the start.
        /// </summary>
        private int _errLen;
        /// <summary>
        /// TabIx picks the script tab, LineInTab and ColInLine locate the error inside it, while
        /// TextPos counts characters across the entire script; both describe the same spot.
        /// </summary>
        private int _tabIx;
        private int _lineInTab;
        private int _colInLine;
        private int _textPos;
        /// <summary>
        /// When true the script left after the failed correction is not valid.
        /// </summary>
        private bool _secondaryFailure;

        /// <summary>
        /// Gets or sets a <see cref="int"/> value specifying the length of the error submitted to one of the parsing corrections.
        /// </summary>
        [JsonProperty("qErrLen")]
        public int ErrLen { get => _errLen; set => _errLen = value; }
        
        /// <summary>
        /// Gets or sets a <see cref="int"/> value specifying the tab where the error starts in the tab front.
        /// </summary>
        [JsonProperty("qTabIx")]
        public int TabIx { get => _tabIx; set => _tabIx = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> value specifying the line in the tab where the error occurred.
        /// </summary>
        [JsonProperty("qLineInTab")]
        public int LineInTab { get => _lineInTab; set => _lineInTab = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> value specifying the column on the line where the error occurred.
        /// </summary>
        [JsonProperty("qColInLine")]
        public int ColInLine { get => _colInLine; set => _colInLine = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value specifying the start in characters of the error in the entire script.
        /// </summary>
        [JsonProperty("qTextPos")]
        public int TextPos { get => _textPos; set => _textPos = value; }

        /// <summary>
        /// Gets or sets a <see cref="bool"/> value specifying if the compiler tried to correct the error and failed, leaving an invalid script.
        /// </summary>
        [JsonProperty("qSecondaryFailure")]
        public bool SecondaryFailure { get => _secondaryFailure; set => _secondaryFailure = value; }
    }
}
