/*
 * Declares the title, description, tags and annotation metadata used by measures, master objects,
 * sheets and dimension properties. There is a read-side shape on top of INxMeta and a definition
 * shape on top of INxMetaDef. Both sides use identical keys and types, so the definition's fields
 * map one to one onto the read-side fields.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IMetaAttributes : INxMeta, IAbstractStructure
    {       
        [JsonProperty("title")] 
        string Title { get; set; }
        [JsonProperty("description")] 
        string Description { get; set; }
        /// <summary>
        /// A sequence of strings on both sides here, unlike the single-string tags of
        /// IMeasureObjectViewDef.
        /// </summary>
        [JsonProperty("tags")] 
        IEnumerable<string> Tags { get; set; }
        [JsonProperty("annotation")] 
        string Annotation { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MetaAttributes")]
    public partial interface IMetaAttributesDef : INxMetaDef, IAbstractStructure
    {       
        [JsonProperty("title")] 
        string Title { get; set; }
        [JsonProperty("description")] 
        string Description { get; set; }
        [JsonProperty("tags")] 
        IEnumerable<string> Tags { get; set; }
        [JsonProperty("annotation")] 
        string Annotation { get; set; }
    } 
}
