/*
 * Newtonsoft.Json converters that map engine wire forms to .NET values: enums by QixName text, a
 * Blob as its Value string, structures as views on the loaded JSON, engine objects by handle,
 * non-finite doubles as strings, and chars as character codes. AbstractStructureConverter and
 * QixClassBaseConverter hold a GarvovexConnection, so what they read is tied to that connection;
 * the other converters keep no state.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SelriTix.Engine.Communication.Converters
{
    /// <summary>
    /// Enum members go by their QixName text, or by their name where they have none; numbers are
    /// read too.
    /// </summary>
    public class QixEnumConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Nullable enums are accepted as well, so an enum? property also uses this converter;
            // ReadJson unwraps the type the same way.
            return (Nullable.GetUnderlyingType(objectType) ?? objectType).IsEnum;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var name = value.ToString();
            // GetField looks the member up by its ToString name; for a combined flags value such
            // as "A, B" no field has that name, member is null and the ToString text is written as
            // it is.
            var member = value.GetType().GetField(name);
            writer.WriteValue(member?.GetCustomAttribute<QixNameAttribute>()?.Name ?? name);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;
            // A JSON null gives null for a nullable target, and otherwise the enum's zero value
            // from Activator.CreateInstance.
            if (reader.TokenType == JsonToken.Null)
                return Nullable.GetUnderlyingType(objectType) != null ? null : Activator.CreateInstance(enumType);
            // Numbers map straight to the underlying value; Enum.ToObject accepts a number that no
            // member declares, e.g. 7 becomes (T)7.
            if (reader.TokenType == JsonToken.Integer)
                return Enum.ToObject(enumType, Convert.ToInt64(reader.Value, CultureInfo.InvariantCulture));

            var text = reader.Value?.ToString();
            // QixName text is matched exactly and case-sensitively; only when no attribute matches
            // does Enum.Parse try the member names, ignoring case, and it throws when the text
            // matches neither.
            foreach (var field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.GetCustomAttribute<QixNameAttribute>()?.Name == text)
                    return field.GetValue(null);
            }
            return Enum.Parse(enumType, text, true);
        }
    }

    /// <summary>
    /// A Blob is its base64 text.
    /// </summary>
    public class BlobConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(Blob);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(((Blob)value).Value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives a null Blob, not a Blob holding null.
            return reader.TokenType == JsonToken.Null ? null : new Blob(reader.Value?.ToString());
        }
    }

    /// <summary>
    /// Reads an object into the requested structure type, keeping every key; writes the bag as it
    /// is. Structures read here carry the connection.
    /// </summary>
    public class AbstractStructureConverter : JsonConverter
    {
        private readonly GarvovexConnection _connection;

        public AbstractStructureConverter(GarvovexConnection connection)
        {
            _connection = connection;
        }

        public override bool CanConvert(Type objectType) => typeof(AbstractStructure).IsAssignableFrom(objectType);

        /// <summary>
        /// The bag's JObject is written unchanged, with the serializer's converters applied to the
        /// values it contains.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            ((AbstractStructure)value).Structure.WriteTo(writer, serializer.Converters.ToArray());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            // JObject.Load reads the whole object, so keys with no typed property are kept in the
            // view.
            return AbstractStructure.CreateView(objectType, JObject.Load(reader), _connection);
        }
    }

    /// <summary>
    /// Turns {qHandle,qType,qGenericType,...} into the live object of the connection (or a new one
    /// of the registered class) and writes an object as {qHandle,qType}.
    /// </summary>
    public class QixClassBaseConverter : JsonConverter
    {
        /// <summary>
        /// May be null; then objects are neither looked up nor registered, and each read builds a
        /// new instance.
        /// </summary>
        internal GarvovexConnection Connection { get; }

        public QixClassBaseConverter(GarvovexConnection connection)
        {
            Connection = connection;
        }

        public override bool CanConvert(Type objectType) => typeof(QixClassBase).IsAssignableFrom(objectType);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var qixObject = (QixClassBase)value;
            // Only qHandle and qType are written; nothing else about the object travels.
            new JObject { ["qHandle"] = qixObject.Handle, ["qType"] = qixObject.Type }.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var token = JObject.Load(reader);
            var handle = token.Value<int>("qHandle");
            // An object the connection already knows under this handle is returned as it is, so
            // one handle always gives one instance and the rest of the token is ignored.
            if (Connection != null && Connection.TryGetObject(handle, out var known))
                return known;

            var type = QixClassBase.GetRegisteredTypeInternal(token.Value<string>("qType"), token.Value<string>("qGenericType"));
            // The class registered for qType and qGenericType is used only when it fits the
            // requested type; otherwise the requested type itself is built.
            if (!objectType.IsAssignableFrom(type))
                type = objectType;
            var qixObject = QixClassBase.TokenToQixObject(token, type, null, serializer);
            // Registering lets later reads of the same handle find this object; the value
            // RegisterObject returns is the one handed back.
            return Connection != null ? Connection.RegisterObject(qixObject) : qixObject;
        }
    }

    /// <summary>
    /// Doubles whose value is not a number travel as the strings "NaN", "Infinity" and
    /// "-Infinity". canRead and canWrite say in which direction the converter takes part.
    /// </summary>
    public class DoubleConverter : JsonConverter
    {
        private readonly bool _canRead;
        private readonly bool _canWrite;

        public DoubleConverter(bool canRead, bool canWrite)
        {
            _canRead = canRead;
            _canWrite = canWrite;
        }

        /// <summary>
        /// Newtonsoft checks CanRead and CanWrite before it calls the converter, so a direction
        /// that is switched off falls back to the default double handling.
        /// </summary>
        public override bool CanRead => _canRead;

        public override bool CanWrite => _canWrite;

        public override bool CanConvert(Type objectType) => objectType == typeof(double) || objectType == typeof(double?);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var d = (double)value;
            // Finite values are written as JSON numbers; with the invariant culture, NaN and the
            // infinities give the texts named above.
            if (double.IsNaN(d) || double.IsInfinity(d))
                writer.WriteValue(d.ToString(CultureInfo.InvariantCulture));
            else
                writer.WriteValue(d);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                case JsonToken.Null:
                    // A JSON null reads as null for double? and as 0 for double.
                    return objectType == typeof(double?) ? null : (object)0d;
                case JsonToken.String:
                    var text = (string)reader.Value;
                    // Strings are parsed with the invariant culture, so "1.5", "NaN" and
                    // "Infinity" all parse; any other text, such as "abc", becomes NaN instead of
                    // raising an error.
                    if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed))
                        return parsed;
                    return double.NaN;
                default:
                    return Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>
    /// A char travels as its character code.
    /// </summary>
    public class CharToIntConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(char);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Written as a number, e.g. 'A' as 65.
            writer.WriteValue((int)(char)value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String)
            {
                var text = (string)reader.Value;
                // A one-character string is that character, so "6" is the character '6'; longer
                // text is read as a decimal code, so "65" gives 'A', and text that is not a number
                // makes int.Parse throw.
                return text.Length == 1 ? text[0] : (char)int.Parse(text, CultureInfo.InvariantCulture);
            }
            return (char)Convert.ToInt32(reader.Value, CultureInfo.InvariantCulture);
        }
    }
}
