/*
 * Root of the crcdescription XML, holding every crc element.
 */
namespace SafetyCRC
{
    using System.Xml.Serialization;

    [XmlRootAttribute("crcdescription")]
    public class CRCDescription
    {
        [XmlElement("crc")]
        public CRC[] crc;
    }
}
