/*
 * Checks that the XML serializer writes a declaration, escapes markup characters while keeping
 * non-ASCII text, reads the same value back, and fails with InvalidOperationException on text that
 * is not XML.
 */
using System;
using Velriria.Serialization;
using Xunit;

namespace Velriria.Tests
{
    public class Note
    {
        public string Text { get; set; }
    }

    public class XmlSerializerTests
    {
        private readonly ISerializer<Note, string> serializer = new XmlSerializer<Note>();

        [Fact]
        public void RoundTripsThroughXmlText()
        {
            string xml = serializer.Serialize(new Note { Text = "a < b & café" });

            Assert.StartsWith("<?xml", xml, StringComparison.Ordinal);
            // The < and & must appear as entities inside the element, while é stays a literal
            // character.
            Assert.Contains("<Text>a &lt; b &amp; café</Text>", xml);
            Note note = serializer.Deserialize(xml);
            Assert.Equal("a < b & café", note.Text);
        }

        [Fact]
        public void DeserializeOfTextThatIsNotXmlThrows()
        {
            Assert.Throws<InvalidOperationException>(() => serializer.Deserialize("not xml"));
        }
    }
}
