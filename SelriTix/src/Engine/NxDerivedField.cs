/*
 * Describes one derived field by its id, name, method, expression and tags, kept in the
 * AbstractStructure key store, where each property reads and writes the key that matches its JSON
 * name.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine.Definitions;
using SelriTix.Engine.Structs;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxDerivedField : AbstractStructure, INxDerivedField
    {
        public NxDerivedField()
        {
            // Seeds qTags with an empty sequence so that Tags starts empty rather than unset; the
            // four string keys are left unset.
            this.Set("qTags", Enumerable.Empty<string>());
        }

        /// <summary>
        /// The JsonProperty name and the Get and Set key strings are identical, so renaming a key
        /// means changing all three together.
        /// </summary>
        [JsonProperty("qId")]
        public string Id
        {
            get { return Get<string>("qId"); }
            set { Set("qId", value); }
        }
        [JsonProperty("qName")]
        public string Name
        {
            get { return Get<string>("qName"); }
            set { Set("qName", value); }
        }
        [JsonProperty("qMethod")]
        public string Method
        {
            get { return Get<string>("qMethod"); }
            set { Set("qMethod", value); }
        }
        [JsonProperty("qExpr")]
        public string Expr
        {
            get { return Get<string>("qExpr"); }
            set { Set("qExpr", value); }
        }
        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return Get<IEnumerable<string>>("qTags"); }
            set { Set("qTags", value); }
        }
    }
}
