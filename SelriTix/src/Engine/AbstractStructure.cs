using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelriTix.Engine.Communication;

namespace SelriTix.Engine
{
    public interface IAbstractStructure
    {
        T CloneSubstructureAs<T>(string path) where T : AbstractStructure, new();
    }

    /// <summary>
    /// A property bag kept as the JSON object that goes over the wire. Typed properties read and
    /// write their wire name with Get and Set; keys without a typed property stay in the bag and
    /// travel with it. A nested structure read with Get shares the nested JSON object, so changing
    /// it changes the parent.
    /// </summary>
    [JsonObject]
    public class AbstractStructure : IAbstractStructure
    {
        private JObject _structure = new JObject();

        internal JObject Structure
        {
            get => _structure;
            set => _structure = value ?? new JObject();
        }

        /// <summary>
        /// The connection the structure came from; null for one built locally.
        /// </summary>
        [JsonIgnore]
        public IGarvovexConnection Session { get; set; }

        private JsonSerializer Serializer => (Session as GarvovexConnection)?.InboundJsonSerializer ?? GarvovexConnection.StaticSerializer;

        private JsonSerializer OutboundSerializer => (Session as GarvovexConnection)?.OutboundJsonSerializer ?? GarvovexConnection.StaticSerializer;

        /// <summary>
        /// The value under key, or default(T) when the key is absent or null.
        /// </summary>
        public T Get<T>(string key)
        {
            var token = _structure[key];
            if (token == null || token.Type == JTokenType.Null)
                return default;
            return (T)FromToken(token, typeof(T));
        }

        /// <summary>
        /// Stores value under key; null removes the key.
        /// </summary>
        public void Set<T>(string key, T value)
        {
            if (value == null)
            {
                _structure.Remove(key);
                return;
            }
            _structure[key] = value is AbstractStructure structure
                ? structure.Structure
                : JToken.FromObject(value, OutboundSerializer);
        }

        /// <summary>
        /// The same bag seen as another structure type; changes through either view show in both.
        /// </summary>
        public T As<T>() where T : AbstractStructure, new()
        {
            return new T { Structure = _structure, Session = Session };
        }

        /// <summary>
        /// A copy of the part at path (e.g. "/qHyperCubeDef" or "/qChildren/0/qListObjectDef"), or
        /// null when there is nothing there.
        /// </summary>
        public T CloneSubstructureAs<T>(string path) where T : AbstractStructure, new()
        {
            JToken token = _structure;
            foreach (var part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                token = token is JArray array
                    ? (int.TryParse(part, out var index) && index >= 0 && index < array.Count ? array[index] : null)
                    : (token as JObject)?[part];
                if (token == null)
                    return null;
            }
            return token is JObject found ? new T { Structure = (JObject)found.DeepClone(), Session = Session } : null;
        }

        /// <summary>
        /// Every property path in the bag, e.g. "/qHyperCubeDef" and "/qHyperCubeDef/qDimensions";
        /// with flatternArray the paths go on into array items ("/qChildren/0/qHyperCubeDef").
        /// </summary>
        public IEnumerable<string> GetAllPropertyPaths(bool flatternArray = false)
        {
            return GetPaths(_structure, string.Empty, flatternArray).ToList();
        }

        private static IEnumerable<string> GetPaths(JToken token, string prefix, bool flatternArray)
        {
            if (token is JObject obj)
            {
                foreach (var property in obj.Properties())
                {
                    var path = prefix + "/" + property.Name;
                    yield return path;
                    foreach (var sub in GetPaths(property.Value, path, flatternArray))
                        yield return sub;
                }
            }
            else if (token is JArray array && flatternArray)
            {
                for (var i = 0; i < array.Count; i++)
                {
                    var path = prefix + "/" + i;
                    yield return path;
                    foreach (var sub in GetPaths(array[i], path, flatternArray))
                        yield return sub;
                }
            }
        }

        /// <summary>
        /// Structures (and lists of them) are views on the JSON held here; anything else is
        /// converted with the connection's serializer.
        /// </summary>
        private object FromToken(JToken token, Type type)
        {
            if (typeof(AbstractStructure).IsAssignableFrom(type) && token is JObject obj)
                return CreateView(type, obj, Session);

            var elementType = StructureElementType(type);
            if (elementType != null && token is JArray array)
            {
                var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
                foreach (var item in array)
                    list.Add(item is JObject itemObject ? CreateView(elementType, itemObject, Session) : null);
                if (type.IsArray)
                {
                    var result = Array.CreateInstance(elementType, list.Count);
                    list.CopyTo(result, 0);
                    return result;
                }
                return list;
            }

            return token.ToObject(type, Serializer);
        }

        private static Type StructureElementType(Type type)
        {
            var elementType = type.IsArray
                ? type.GetElementType()
                : type.IsGenericType && type.GetGenericArguments().Length == 1 ? type.GetGenericArguments()[0] : null;
            if (elementType == null || !typeof(AbstractStructure).IsAssignableFrom(elementType))
                return null;
            return type.IsArray || type.IsAssignableFrom(typeof(List<>).MakeGenericType(elementType)) ? elementType : null;
        }

        internal static AbstractStructure CreateView(Type type, JObject structure, IGarvovexConnection session)
        {
            var view = (AbstractStructure)Activator.CreateInstance(type, true);
            view.Structure = structure;
            view.Session = session;
            return view;
        }
    }

    /// <summary>
    /// One difference between two structures.
    /// </summary>
    public class StructureDiff : IStructureDiff
    {
        public enum DiffType
        {
            Added,
            Removed,
            Changed
        }

        public DiffType Type { get; }
        public List<string> Path { get; }
        public string OldValue { get; }
        public string NewValue { get; }
        public string OldType { get; }
        public string NewType { get; }

        public StructureDiff(DiffType type, List<string> path, string oldValue, string newValue, string oldType, string newType)
        {
            Type = type;
            Path = path;
            OldValue = oldValue;
            NewValue = newValue;
            OldType = oldType;
            NewType = newType;
        }
    }
}
