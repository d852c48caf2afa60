namespace SafetyCRC
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Two independent paths: Deserialize builds an object tree, while the query methods read
    /// xmlDoc, which LoadXML sets, so they return empty lists until a file has loaded.
    /// </summary>
    internal class CRCXMLFile
    {
        private XmlDocument xmlDoc;

        public bool LoadXML(string xmlFileName)
        {
            var document = new XmlDocument();
            try
            {
                document.Load(xmlFileName);
            }
            catch (Exception e) when (e is System.IO.FileNotFoundException || e is System.IO.DirectoryNotFoundException || e is ArgumentNullException || e is XmlException)
            {
                // when the file or its folder is missing, no file name is given or the XML is not
                // well-formed.
                return false;
            }

            xmlDoc = document;
            return true;
        }

        /// <summary>
        /// Returns null when the file is missing, no name is given, or the XML does not match the
        /// CRCDescription shape; any other exception propagates.
        /// </summary>
        public CRCDescription Deserialize(string xmlFileName)
        {
            XmlReader reader = null;
            CRCDescription result = null;
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(CRCDescription));
                reader = XmlReader.Create(xmlFileName);
                result = (CRCDescription)xmlSerializer.Deserialize(reader);
            }
            catch (System.IO.FileNotFoundException)
            {
                // when the CRC file is not found.
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                // when the folder of the CRC file is missing.
            }
            catch (ArgumentNullException)
            {
                // when no file name is given.
            }
            catch (InvalidOperationException)
            {
                // when an error occured during deserialization.
            }
            finally
            {
                reader?.Close();
            }

            return result;
        }

        public List<string> GetCRCList()
        {
            List<string> crcList = new List<string>();
            // Without a loaded document every query yields an empty list instead of throwing.
            if (xmlDoc == null)
            {
                return crcList;
            }

            // Each crc element must have a name child, otherwise node["name"] is null and
            // InnerText throws.
            foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes("//crcdescription/crc"))
            {
                crcList.Add(node["name"].InnerText);
            }

            return crcList;
        }

        public List<string> GetObjectList(string crc)
        {
            List<string> objList = new List<string>();
            if (xmlDoc == null)
            {
                return objList;
            }

            // The name is spliced into the XPath between double quotes, so a crc name containing a
            // double quote breaks the expression.
            var query = string.Concat("//crcdescription/crc[name=\"", crc);
            // Only objects directly under objectlist are matched; objects under a nested mapping
            // list or a single crc/object are not listed.
            foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes(string.Concat(query, "\"]/objectlist/object")))
            {
                objList.Add(node["name"].InnerText);
            }

            return objList;
        }

        public List<CRCObject> GetObjects(string crc)
        {
            List<CRCObject> objects = new List<CRCObject>();
            if (xmlDoc == null)
            {
                return objects;
            }

            var query = string.Concat("//crcdescription/crc[name=\"", crc);
            foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes(string.Concat(query, "\"]/objectlist/object")))
            {
                var crcObject = new CRCObject();
                crcObject.name = node["name"].InnerText;
                // Each object must carry a description child, otherwise this throws.
                crcObject.description = node["description"].InnerText;
                objects.Add(crcObject);
            }

            return objects;
        }
    }
}
