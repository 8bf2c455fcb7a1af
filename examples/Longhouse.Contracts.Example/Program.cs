/*
 * Turns a CMS content JSON file, named by the first argument, into a typed node tree and prints it
 * as indented camelCase JSON. When reading, CmsContentConverter chooses each object's concrete
 * class from its "type" through NodeFactory or MarkFactory and then fills it in. When writing, the
 * converter is skipped and the default contract is used.
 */
using System;
using System.IO;
using Longhouse.Contracts.Guides.CmsContent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Longhouse.Contracts.Example
{
    // Reads a TipTap-style CMS document, builds its nodes and marks through the factories
    // and prints the resulting DocumentNode tree as indented camelCase JSON.
    public static class Program
    {
        public static int Main(string[] args)
        {
            // These settings are used for both reading and writing, and null properties are left
            // out of the printed result.
            var settings = new JsonSerializerSettings
            {
                ContractResolver  = new CamelCasePropertyNamesContractResolver(),
                NullValueHandling = NullValueHandling.Ignore,
                Formatting        = Formatting.Indented,
                Converters        = { new CmsContentConverter() }
            };
            try
            {
                var document = JsonConvert.DeserializeObject<INode>(File.ReadAllText(args[0]), settings);
                Console.WriteLine(JsonConvert.SerializeObject(document, settings));
                return 0;
            }
            catch (InvalidOperationException e)
            {
                // The factories throw InvalidOperationException for a node or mark type they do
                // not know, and it is reported here with exit code 1.
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }

    // Creates each node or mark from its "type" through the factories, then fills in the rest.
    public class CmsContentConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => objectType == typeof(INode) || objectType == typeof(IMark);

        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            var json   = JObject.Load(reader);
            var type   = (string)json["type"]!;
            // The type the caller asked for, not the JSON itself, decides whether the node factory
            // or the mark factory is used.
            object target = objectType == typeof(INode) ? NodeFactory.CreateNodeFromType(type) : MarkFactory.CreateMarkFromType(type);
            // Populate runs with the same serializer, so nested nodes and marks inside this object
            // also pass back through ReadJson.
            serializer.Populate(json.CreateReader(), target);
            return target;
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer) => throw new NotSupportedException();
    }
}
