/*
 * Named group of CRC objects, and mapping can nest another list of the same shape.
 */
namespace SafetyCRC
{
    using System.Xml.Serialization;

    public class CRCObjectList
    {
        public string name;
        public string description;
        [XmlElement("object")]
        public CRCObject[] crcObjects;
        [XmlElement("mapping")]
        public CRCObjectList mapping;
    }
}
