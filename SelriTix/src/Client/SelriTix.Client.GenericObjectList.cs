/*
 * Base list object that the field, master object, measure and sheet lists extend, with sync and
 * async access to properties and layout.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IGenericObjectList : IGenericObject
    {   
        GenericObjectListProperties Properties { get; set; }
        GenericObjectListLayout Layout { get; }
        Task<GenericObjectListProperties> GetPropertiesAsync();
        Task<GenericObjectListLayout> GetLayoutAsync();
    } 
} 
