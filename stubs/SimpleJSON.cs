// Stand-in for the SimpleJSON library (an outside single-file JSON library that no registry here
// serves): only the members that FormMaze calls, with the parsing and writing handed to
// Newtonsoft.Json.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace SimpleJSON
{
    //! A JSON value; a missing one reads as false / 0.
    public class JSONNode
    {
        public JToken token;

        public JSONNode(JToken token)
        {
            this.token = token;
        }

        public JSONNode this[string key] => new JSONNode((token as JObject)?[key]);

        public void Add(string key, JSONNode node) => ((JObject)token)[key] = node.token;

        public bool ContainsKey(string key) => token is JObject obj && obj.ContainsKey(key);

        public bool AsBool => token?.Type == JTokenType.Boolean && (bool)token;

        public int AsInt => token?.Type == JTokenType.Integer ? (int)token : 0;

        public static implicit operator JSONNode(bool value) => new JSONNode(new JValue(value));

        public static implicit operator JSONNode(int value) => new JSONNode(new JValue(value));
    }

    //! A JSON object.
    public class JSONClass : JSONNode
    {
        public JSONClass() : base(new JObject()) { }
    }

    //! Reads and writes a JSON file.
    public static class JsonIO
    {
        public static void SaveJSON(string path, JSONNode node) => File.WriteAllText(path, node.token.ToString());

        //! False when the file is missing or not JSON.
        public static bool LoadJSON(string path, out JSONNode node)
        {
            node = null;
            if (!File.Exists(path)) return false;
            try
            {
                node = new JSONNode(JToken.Parse(File.ReadAllText(path)));
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }
    }
}
