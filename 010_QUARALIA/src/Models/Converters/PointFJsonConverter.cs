/*
 * Reads a point as the two numeric tokens after the current one, then advances once more; writing
 * throws NotSupportedException. For [1.5, 2] starting on the opening bracket, x is 1.5 and y is 2,
 * and the final Read lands on the closing bracket.
 */
using System;
using System.Drawing;

using Newtonsoft.Json;

namespace QUARALIA.Models.Converters
{
	public class PointFJsonConverter : JsonConverter<PointF?>
	{
		public override void WriteJson(JsonWriter writer, PointF? value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override PointF? ReadJson(JsonReader reader, Type objectType, PointF? existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			var x = reader.ReadAsDouble();
			var y = reader.ReadAsDouble();

			reader.Read();

			return (x.HasValue && y.HasValue) ? new PointF((float)x.Value, (float)y.Value) : (PointF?)null;
		}
	}
}
