/*
 * Reads a point by advancing one token, reading a number, advancing again, reading a second
 * number, then advancing once more to finish. The result is null unless both reads produced
 * numbers, and writing throws NotSupportedException.
 */
using System;
using System.Drawing;

using Newtonsoft.Json;

namespace QUARALIA.Models.Converters
{
	internal class NestedPointFJsonConverter : JsonConverter<PointF?>
	{
		public override PointF? ReadJson(JsonReader reader, Type objectType, PointF? existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			reader.Read();

			var x = reader.ReadAsDouble();

			reader.Read();

			var y = reader.ReadAsDouble();

			reader.Read();

			return (x.HasValue && y.HasValue) ? new PointF((float)x.Value, (float)y.Value) : (PointF?)null;
		}

		public override void WriteJson(JsonWriter writer, PointF? value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}
}
