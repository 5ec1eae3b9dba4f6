/*
 * Groups eleven plain properties: type, title, message, buttons, line text, old and new line
 * numbers, path, hidden flag, result and input. Each property is kept in its own private field and
 * serialized under a q-prefixed key. None of the setters validates anything, so unset ints
 * serialize as 0 and unset strings as null.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class InteractDef : IInteractDef
    {
        /// <summary>
        /// Holds the enum's zero value until it is assigned.
        /// </summary>
        private InteractType _type;
        [JsonProperty("qType")]
        public InteractType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _title;
        [JsonProperty("qTitle")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _msg;
        [JsonProperty("qMsg")]
        public string Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// A bare int with no range check; whatever the caller sets is serialized unchanged.
        /// </summary>
        private int _buttons;
        [JsonProperty("qButtons")]
        public int Buttons
        {
            get { return _buttons; }
            set { _buttons = value; }
        }

        private string _line;
        [JsonProperty("qLine")]
        public string Line
        {
            get { return _line; }
            set { _line = value; }
        }

        /// <summary>
        /// OldLineNr and NewLineNr are independent; nothing here relates them or keeps them in any
        /// order.
        /// </summary>
        private int _oldLineNr;
        [JsonProperty("qOldLineNr")]
        public int OldLineNr
        {
            get { return _oldLineNr; }
            set { _oldLineNr = value; }
        }

        private int _newLineNr;
        [JsonProperty("qNewLineNr")]
        public int NewLineNr
        {
            get { return _newLineNr; }
            set { _newLineNr = value; }
        }

        private string _path;
        [JsonProperty("qPath")]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        private bool _hidden;
        [JsonProperty("qHidden")]
        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; }
        }

        /// <summary>
        /// Starts at 0 on a new instance, so a 0 read back cannot be told apart from a value that
        /// was never set.
        /// </summary>
        private int _result;
        [JsonProperty("qResult")]
        public int Result
        {
            get { return _result; }
            set { _result = value; }
        }

        private string _input;
        [JsonProperty("qInput")]
        public string Input
        {
            get { return _input; }
            set { _input = value; }
        }
    }
}
