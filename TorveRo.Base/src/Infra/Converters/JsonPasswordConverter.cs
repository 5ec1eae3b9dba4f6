/*
 * Encrypts string properties when writing JSON and decrypts them when reading, through
 * _crypt.Crypta and _crypt.Decrypta; a JSON null reads back as null.
 */
using TorveRo.Base.Infra.Helpers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorveRo.Base.Infra.Converters;

public class JsonPasswordConverter : JsonConverter<string>
{
    private readonly Crypt _crypt = new Crypt();

    public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        string? password = reader.GetString();

        if (password is null)
        {
            return null;
        }

        return _crypt.Decrypta(password);
    }

    public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
    {
        if (value is null)
        {
            return;
        }

        writer.WriteStringValue(_crypt.Crypta(value));
    }
}
