using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;


namespace Leap.SvcLib.Timesheet
{
    /// <summary>
    /// This class validates the XML request passed as string.
    /// </summary>
    public class XmlValidator
    {
        /// <summary>
        /// Reads the XML request through a validating reader. The method throws 
        /// exception if the XML request cannot be read.
        /// </summary>
        /// <param name="xRequest">XmlDocument object of the request</param>
        public void ValidateXml(XmlDocument xRequest)
        {
             // The General schema setting is parsed first, so a malformed schema throws here as
             // well.
             try
            {
                // We use a memory stream to hold the XSD
                var stream = new MemoryStream(Encoding.UTF8.GetBytes(Xsd.Default.General));
                // We use a XmlTextReader to read the XML document that contains the schema
                var schemaReader = new XmlTextReader(stream);
                // We create a XmlSchemaCollection to better manage our schemas
                var schemaCollection = new XmlSchemaCollection();
                // We initially add the main XSD to the collection. At the begining the targetNamespace is null, 
                // we don't know that until we look at the first xsd:schema element
                schemaCollection.Add(null, schemaReader);
                // Create an XmlValidatingReader
                var reader = new XmlValidatingReader(xRequest.OuterXml, XmlNodeType.Document, null);
                // With no resolver, external DTDs and entities are not fetched while the request
                // is read.
                reader.XmlResolver = null;
                // Read xml and validate
                do
                {
                    // We validate the XML document by reading it
                }
                while (reader.Read());
                // Reading to the end is what surfaces malformed XML, as an XmlException.
                reader.Close();	
               
            }
             catch (Exception ex)
             {
                 // The error is logged here, and the bare throw keeps the original stack trace for
                 // the caller.
                 Logger.Log(ex);
                 throw;
             }
        }
    }
}
