/*
 * Holds the application settings and the record definitions, saved to and read from one XML file
 * with XmlSerializer. serialize writes to serialFileName, while deserialize reads a path it is
 * given.
 */
namespace FixeDMan
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    [Serializable]
    public class serializedata
    {
        public int undoMax = 10;               //アンドゥ記憶数

        public int viewRowMax = 10000;         //表示数

        public string defaultEncode = "Shift_JIS";  //デフォルトのエンコード

        public string[] encodeList = { "Shift_JIS", //設定可能なエンコードリスト
                                      "IBM500",
                                      "UTF-8"
                                     };

        /// <summary>
        /// XmlSerializer stores this element with its whole subtree, so the definitions travel
        /// inside the settings file; it starts as an empty root.
        /// </summary>
        public XmlElement xmlDefine = (new XmlDocument()).CreateElement("root");//定義ファイル

        public string selectedXml;

        /// <summary>
        /// Excluded from the file, so it is empty after deserialize and must be set before
        /// serialize.
        /// </summary>
        [XmlIgnore]
        public string serialFileName { get; set; }

        public void serialize()
        {
            XmlSerializer serializer =
                new XmlSerializer(typeof(serializedata));
            using (FileStream fs =
                new FileStream(serialFileName, FileMode.Create))
            {
                serializer.Serialize(fs, this);
                fs.Close();
            }
        }

        public static serializedata deserialize(string fileName)
        {
            XmlSerializer serializer =
                new XmlSerializer(typeof(serializedata));
            using (FileStream fs =
                new FileStream(fileName, FileMode.Open))
            {
                serializedata serialData = (serializedata)serializer.Deserialize(fs);
                return serialData;
            }
        }
    }
}
