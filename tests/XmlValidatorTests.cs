/*
 * Checks XmlValidator against an inline DTD: a request that meets it passes, and one that breaks
 * it throws and is written to the trace log.
 */
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Xunit;

namespace Leap.SvcLib.Timesheet.Tests
{
    public class XmlValidatorTests
    {
        /// <summary>
        /// Declares Timesheet with a required Type attribute, so leaving Type out is enough to
        /// break the DTD.
        /// </summary>
        const string Dtd = "<!DOCTYPE Timesheet [<!ELEMENT Timesheet ANY><!ATTLIST Timesheet Type CDATA #REQUIRED>]>";

        static XmlDocument Load(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        [Fact]
        public void ValidateXmlReadsValidRequest()
        {
            new XmlValidator().ValidateXml(Load(Dtd + "<Timesheet Type=\"PerformAction\"/>"));
        }

        [Fact]
        public void ValidateXmlThrowsAndLogsWhenRequestBreaksItsDtd()
        {
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                // The element has no Type, so validation fails with XmlSchemaException.
                Assert.Throws<XmlSchemaException>(() => new XmlValidator().ValidateXml(Load(Dtd + "<Timesheet/>")));
                Assert.Contains("XmlSchemaException", log.ToString());
            }
            finally
            {
                // The listener is removed even when an assert fails, so it does not stay in the
                // global trace listeners.
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
