/*
 * Identifies an engine object by id and type, both stored through the AbstractStructure base. It
 * can also resolve that id into an object through the session's app.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxInfo : AbstractStructure, INxInfo
    {
        [JsonProperty("qId")]
        public string Id
        {
            get
            {
                return Get<string>("qId");
            }

            set
            {
                Set("qId", value);
            }
        }

        [JsonProperty("qType")]
        public string Type
        {
            get
            {
                return Get<string>("qType");
            }

            set
            {
                Set("qType", value);
            }
        }

        public GenericObject AsObject()
        {
            return AsObject<GenericObject>();
        }

        /// <summary>
        /// Looks up Id through Session.App.GetObject&lt;T&gt;. If Session or its App is null, it
        /// throws MemberAccessException rather than returning null. Id is passed exactly as read,
        /// so a null or unknown id is handled entirely by GetObject; the non-generic overload
        /// simply fixes T to GenericObject.
        /// </summary>
        public T AsObject<T>() where T : GenericObject
        {
            if (Session != null && Session.App != null)
            {
                return Session.App.GetObject<T>(Id);
            }

            throw new MemberAccessException("NxInfo not connected to a Garvovex Sense instance");
        }
    }
}
