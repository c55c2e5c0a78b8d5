using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Radar.API.Core.Exceptions;

namespace Radar.API.Core.JsonConverters
{
    /// <summary>
    /// Lê o decimal de um número JSON ou de um texto numérico (ponto como separador decimal) e o escreve como número.
    /// </summary>
    public sealed class DecimalJsonConverter : JsonConverter<decimal>
    {
        public override decimal Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
            {
                var s = reader.GetString();
                if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    throw new InputParseErrorException($"O valor informado '{s}' é inválido.");
                }

                return result;
            }

            return reader.GetDecimal();
        }

        public override void Write(Utf8JsonWriter writer, decimal value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value);
        }
    }
}
