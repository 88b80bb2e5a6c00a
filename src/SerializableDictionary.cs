/*
 * A Dictionary that XmlSerializer can read and write. Each entry becomes a KeyValueItem element
 * holding Key and Value. Reading adds such elements back until the wrapper's end tag.
 */
namespace FixeDMan
{
    using System.Xml;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;

    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {

        public XmlSchema GetSchema()
        {
            return null;
        }


        public void ReadXml(XmlReader reader)
        {
            var xmlSerializer = new XmlSerializer(typeof(KeyValueItem));
            // The flag is read before Read moves past the start tag. An empty element like <x/>
            // has no end tag, so returning right after that Read is correct.
            bool isEmpty = reader.IsEmptyElement;
            reader.Read();
            if (isEmpty)
            {
                return;
            }

            try
            {
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    // An unknown element stops the loop early; the finally block still consumes
                    // one node.
                    if (!xmlSerializer.CanDeserialize(reader))
                    {
                        return;
                    }

                    var keyValue = xmlSerializer.Deserialize(reader) as KeyValueItem;
                    // Add throws on a duplicate key, so a file listing a key twice fails to load.
                    Add(keyValue.Key, keyValue.Value);
                }
            }
            finally
            {
                // Consumes the wrapper's end tag so the caller's reader sits after the dictionary.
                reader.Read();
            }
        }


        public void WriteXml(XmlWriter writer)
        {
            // Serializer に空の名前空間を渡して，名前空間が空になるようにする．
            var ns = new XmlSerializerNamespaces();
            // The empty prefix mapping keeps xsi and xsd namespace declarations off each written
            // item.
            ns.Add(string.Empty, string.Empty);

            var xmlSerializer = new XmlSerializer(typeof(KeyValueItem));
            foreach (var item in Keys.Select(key => new KeyValueItem(key, base[key])))
            xmlSerializer.Serialize(writer, item, ns);
        }

        public class KeyValueItem
        {
            public TKey Key { get; set; }
            public TValue Value { get; set; }

            public KeyValueItem(TKey key, TValue value)
            {
                this.Key = key;
                this.Value = value;
            }

            /// <summary>
            /// XmlSerializer needs this parameterless constructor to rebuild items on read.
            /// </summary>
            public KeyValueItem()
            {
            }
        }
    }
}
