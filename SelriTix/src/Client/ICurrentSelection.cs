/*
 * Declares the current-selection object, which can be enumerated directly to get its
 * NxCurrentSelectionItem entries and also exposes properties, layout and async fetches of both.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public interface ICurrentSelection : IEnumerable<NxCurrentSelectionItem>, IGenericObject
    {
        CurrentSelectionProperties Properties { get; set; }
        CurrentSelectionLayout Layout { get; }
        Task<CurrentSelectionProperties> GetPropertiesAsync();
        Task<CurrentSelectionLayout> GetLayoutAsync();

    }
}
