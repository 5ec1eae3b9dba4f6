/*
 * Declares a navigation point with a title, an odagLinkRefID string and a nested info object
 * carrying id and type strings; sheet layouts list these under navPoints.
 */
using Newtonsoft.Json;
using System;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface INavigationPoint : IAbstractStructure
    {       
        [JsonProperty("info")] 
        NavigationPointInfo Info { get; set; }
        [JsonProperty("title")] 
        string Title { get; set; }
        [JsonProperty("odagLinkRefID")] 
        string OdagLinkRefID { get; set; }
    } 

    public partial interface INavigationPointInfo : IAbstractStructure
    {       
        [JsonProperty("id")] 
        string Id { get; set; }
        [JsonProperty("type")] 
        string Type { get; set; }
    } 
} 
