/*
 * Holds one crc entry from the XML, keeping width, start value and polynom as unparsed strings.
 */
namespace SafetyCRC
{
    using System.Xml.Serialization;

    public class CRC
    {
        public string name;
        public string description;
        public string crcWidth;
        public string startValue;
        public string polynom;
        [XmlElement("object")]
        public CRCObject @object;
        [XmlElement("objectlist")]
        public CRCObjectList objectList;
    }
}
