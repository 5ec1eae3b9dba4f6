/*
 * Locates one syntax error with integer fields for its length, tab index, line in tab, column in
 * line and text position, plus a bool under qSecondaryFailure.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IScriptSyntaxError
	{
        [JsonProperty("qErrLen")]
        int ErrLen { get; set; }

        [JsonProperty("qTabIx")]
        int TabIx { get; set; }

        [JsonProperty("qLineInTab")]
        int LineInTab { get; set; }

        [JsonProperty("qColInLine")]
        int ColInLine { get; set; }

        [JsonProperty("qTextPos")]
        int TextPos { get; set; }

        [JsonProperty("qSecondaryFailure")]
        bool SecondaryFailure { get; set; }
    }
}
