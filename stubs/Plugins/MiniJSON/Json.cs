// Stand-in for MiniJSON (MiniJson.Json, also Facebook.MiniJSON.Json): JSON text to and from plain objects, through System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;

namespace MiniJson
{
    public static class Json
    {
        /// <summary>
        /// Objects become Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;, integers long,
        /// other numbers double, and strings, booleans and null stay as they are. Text that is not
        /// JSON gives null.
        /// </summary>
        public static object Deserialize(string json)
        {
            if (json == null) return null;
            try
            {
                using (var doc = JsonDocument.Parse(json))
                    return ToObject(doc.RootElement);
            }
            catch (JsonException)
            {
                // Trailing text after the first value, as in "{} x", also lands here and gives
                // null; MiniJSON reads and returns that first value.
                return null;
            }
        }

        private static object ToObject(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var dict = new Dictionary<string, object>();
                    foreach (var p in e.EnumerateObject()) dict[p.Name] = ToObject(p.Value);
                    return dict;
                case JsonValueKind.Array:
                    var list = new List<object>();
                    foreach (var item in e.EnumerateArray()) list.Add(ToObject(item));
                    return list;
                case JsonValueKind.String:
                    return e.GetString();
                case JsonValueKind.Number:
                    if (e.TryGetInt64(out long l)) return l;
                    return e.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Dictionaries become objects (keys as strings), lists arrays, numbers numbers, booleans and
        /// null themselves, and anything else its ToString() as a string.
        /// </summary>
        public static string Serialize(object obj)
        {
            // This encoder still escapes HTML-sensitive characters such as < and &, which MiniJSON
            // writes as they are; both read back the same.
            var options = new JsonWriterOptions { Encoder = JavaScriptEncoder.Create(UnicodeRanges.BasicLatin) };
            using (var stream = new MemoryStream())
            {
                using (var writer = new Utf8JsonWriter(stream, options))
                    Write(writer, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static void Write(Utf8JsonWriter w, object value)
        {
            switch (value)
            {
                case null: w.WriteNullValue(); break;
                case string s: w.WriteStringValue(s); break;
                case bool b: w.WriteBooleanValue(b); break;
                case char c: w.WriteStringValue(c.ToString()); break;
                // NaN and the infinities make Utf8JsonWriter throw an ArgumentException here and
                // in the double case; MiniJSON writes them as bare words.
                case float f: w.WriteNumberValue(f); break;
                case double d: w.WriteNumberValue(d); break;
                case decimal m: w.WriteNumberValue(m); break;
                case int i: w.WriteNumberValue(i); break;
                case uint ui: w.WriteNumberValue(ui); break;
                case long l: w.WriteNumberValue(l); break;
                case ulong ul: w.WriteNumberValue(ul); break;
                case short sh: w.WriteNumberValue(sh); break;
                case ushort us: w.WriteNumberValue(us); break;
                case byte by: w.WriteNumberValue(by); break;
                case sbyte sb: w.WriteNumberValue(sb); break;
                case IDictionary dict:
                    w.WriteStartObject();
                    foreach (DictionaryEntry entry in dict)
                    {
                        w.WritePropertyName(entry.Key.ToString());
                        Write(w, entry.Value);
                    }
                    w.WriteEndObject();
                    break;
                case IList list:
                    w.WriteStartArray();
                    foreach (object item in list) Write(w, item);
                    w.WriteEndArray();
                    break;
                default: w.WriteStringValue(value.ToString()); break;
            }
        }
    }
}

namespace Facebook.MiniJSON
{
}
