/*
 * Holds a list of app object entries. Items is read and written through the AbstractStructure
 * store under the key "qItems", which matches its JSON property name. The constructor seeds that
 * key with an empty sequence.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.AppObjectListDef")]
    public class AppObjectList : AbstractStructure, IAppObjectList
    {
        #region Properties

        /// <summary>
        /// Array of app objects
        /// </summary>
        [JsonProperty("qItems")]
        public IEnumerable<NxContainerEntry> Items
        {
            get
            {
                return Get<IEnumerable<NxContainerEntry>>("qItems");
            }
            set
            {
                Set("qItems", value);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Seeding qItems here means a new instance returns an empty sequence from Items before any
        /// data is set, instead of whatever Get yields for a missing key.
        /// </summary>
        public AppObjectList()
        {
            Set("qItems", Enumerable.Empty<NxContainerEntry>());
        }

        #endregion
    }
}
