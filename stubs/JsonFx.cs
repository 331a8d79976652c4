// Stands in for JsonFx 1.x (namespace JsonFx.Json): JsonReader hands the text on to System.Text.Json, public fields included.
using System;
using System.Text.Json;

namespace JsonFx.Json
{
    public class JsonReaderSettings
    {
        public bool AllowNullValueTypes;
        public bool AllowUnquotedObjectKeys;
    }

    public class JsonReader
    {
        string mInput;

        public JsonReader(string input, JsonReaderSettings settings)
        {
            mInput = input;
        }

        public object Deserialize(Type type)
        {
            return JsonSerializer.Deserialize(mInput, type, new JsonSerializerOptions { IncludeFields = true });
        }
    }
}
