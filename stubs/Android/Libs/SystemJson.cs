// Stand-in for the System.Json library: JsonValue.Load(stream) checks the JSON text and gives it back from ToString().
using System.IO;

namespace System.Json
{
	public class JsonValue
	{
		readonly string _json;

		JsonValue(string json)
		{
			_json = json;
		}

		public static JsonValue Load(Stream stream)
		{
			string text = new StreamReader(stream).ReadToEnd();
			using (System.Text.Json.JsonDocument.Parse(text)) { }
			return new JsonValue(text.Trim());
		}

		public override string ToString()
		{
			return _json;
		}
	}
}
