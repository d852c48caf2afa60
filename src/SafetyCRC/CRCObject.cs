/*
 * Describes one object in a CRC definition, read from XML.
 */
namespace SafetyCRC
{
    using System.Xml.Serialization;

    public class CRCObject
    {
        public string name;
        public string description;
        [XmlElement("index")]
        public string index;
        [XmlElement("sub")]
        public string subIndex;
        public string length;
        public bool optional;
        public bool selected;
        public bool hidden;
        public bool skipSubIndex;
        public string value;
        public string defaultValue;

        /// <summary>
        /// XmlSerializer calls this constructor before filling fields, so an element missing from
        /// the XML leaves an empty name or description, "0" in the numeric strings, and false in
        /// every flag.
        /// </summary>
        public CRCObject()
        {
            this.name = string.Empty;
            this.description = string.Empty;
            this.index = "0";
            this.subIndex = "0";
            this.length = "0";
            this.optional = false;
            this.selected = false;
            this.hidden = false;
            this.skipSubIndex = false;
            this.value = "0";
            this.defaultValue = "0";
        }
    }
}
