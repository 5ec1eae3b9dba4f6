/*
 * Holds a generic object's properties as keyed JSON values and resolves the object it extends.
 * GetExtendsObjectAsync fetches the object named by ExtendsId through the session's app and caches
 * that task. GetLayoutableDefPathsAsync awaits it and reads def paths from that master's
 * properties, or from this instance when there is no master, then caches the sorted list. The
 * synchronous properties block on these tasks with the session's cancellation token.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine.Communication;

namespace SelriTix.Engine
{
    [PropertiesFor(typeof(GenericObjectLayout))]
    [JsonObject]
    [ValueClass]
    public class GenericObjectProperties : AbstractStructure, IGenericObjectProperties
    {
        /// <summary>
        /// Once set, every later call returns this same task, including a faulted one, so a lookup
        /// runs at most once per instance.
        /// </summary>
        private Task<GenericObject> _extendsObject;
        /// <summary>
        /// Stays null until GetLayoutableDefPathsAsync first completes.
        /// </summary>
        private string[] _layoutableDefPaths;

        [JsonIgnore]
        public GenericObject ExtendsObject => GarvovexConnection.AwaitResponse(GetExtendsObjectAsync(), context: nameof(ExtendsObject), Session.CancellationToken);

        [JsonIgnore]
        public string[] LayoutableDefPaths => GarvovexConnection.AwaitResponse(GetLayoutableDefPathsAsync(), context: nameof(LayoutableDefPaths), Session.CancellationToken);

        /// <summary>
        /// Each property reads and writes the AbstractStructure store under the same key its
        /// JsonProperty names.
        /// </summary>
        [JsonProperty("qInfo")] public NxInfo Info { get { return Get<NxInfo>("qInfo"); } set { Set("qInfo", value); } }

        [JsonProperty("qExtendsId")] public string ExtendsId { get { return Get<string>("qExtendsId"); } set { Set("qExtendsId", value); } }

        [JsonProperty("qMetaDef")] public NxMetaDef MetaDef { get { return Get<NxMetaDef>("qMetaDef"); } set { Set("qMetaDef", value); } }

        [JsonProperty("qStateName")] public string StateName { get { return Get<string>("qStateName"); } set { Set("qStateName", value); } }

        public Task<GenericObject> GetExtendsObjectAsync()
        {
            if (_extendsObject != null)
                return _extendsObject;

            // A null or empty ExtendsId means no master; the completed null task is cached like a
            // real lookup.
            if (string.IsNullOrEmpty(ExtendsId))
                _extendsObject = Task.FromResult((GenericObject)null);
            else
            {
                // The check only runs when a lookup is needed, so objects without ExtendsId work
                // with no session.
                if (Session == null)
                {
                    throw new Exception("Cannot access ExtendsObject. Session not set.");
                }
                _extendsObject =
                    Session.App.GetObjectAsync<GenericObject>(ExtendsId).ContinueWith(task =>
                    {
                        // A null lookup result becomes MasterObjectException naming both ids; if
                        // the lookup itself faulted, task.Result rethrows its error inside an
                        // AggregateException.
                        if (task.Result == null)
                            throw new MasterObjectException("Object '" + Info.Id + "' claims to extend non-existent object '" + ExtendsId + "'.");
                        return task.Result;
                    });
            }
            return _extendsObject;
        }

        public async Task<string[]> GetLayoutableDefPathsAsync()
        {
            if (_layoutableDefPaths != null)
                return _layoutableDefPaths;

            var masterObject = await GetExtendsObjectAsync().ConfigureAwait(false);
            // With no master, this object's own properties are scanned.
            var layoutContainer = masterObject == null ? this : await masterObject.GetPropertiesAsync().ConfigureAwait(false);

            _layoutableDefPaths = layoutContainer.GetDefPathList();
            return _layoutableDefPaths;
        }

        private string[] GetDefPathList()
        {
            // Keeps only paths ending in qHyperCubeDef or qListObjectDef, sorted with the default
            // string comparison.
            return (from p in GetAllPropertyPaths(flatternArray: true)
                    where p.EndsWith("qHyperCubeDef") || p.EndsWith("qListObjectDef")
                    orderby p
                    select p).ToArray();
        }
    }
}
