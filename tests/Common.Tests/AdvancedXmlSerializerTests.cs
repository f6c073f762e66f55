/*
 * Tests the serializer on small model types. Person makes a round trip through the
 * IXmlSerializable save/load pair, while Reading and Permit go through AdvancedXmlSerializer's
 * Serialize and Deserialize directly. The models carry the attributes under test: XmlRename on a
 * class and a property, XmlSkip, and XmlFormat on a nullable DateTime, along with a nested object,
 * an enum and a list. Each test writes to a MemoryStream, rewinds it and reads into a fresh
 * object. The position must be reset between writing and reading. The last two tests check how
 * parse errors surface.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Gurock.SmartInspect;
using PrilaRio.XML;
using Xunit;

namespace Common.Tests
{
    public enum CardKind { Visitor, Staff }

    [XmlRename("Cardholder")]
    public class Person : XmlSerializableObject
    {
        public string Name { get; set; }

        [XmlRename("Years")]
        public int Age { get; set; }

        public bool Active { get; set; }

        public CardKind Kind { get; set; }

        /// <summary>
        /// Left out of the XML, so a copy that is read back keeps its default null Pin.
        /// </summary>
        [XmlSkip]
        public string Pin { get; set; }

        public Address Home { get; set; }

        /// <summary>
        /// Initialized here so badges can be added at once, and so a freshly built copy already
        /// holds an empty list.
        /// </summary>
        public List<Badge> Badges { get; set; } = new List<Badge>();
    }

    public class Address
    {
        public string City { get; set; }
    }

    public class Badge
    {
        public long Number { get; set; }
    }

    public class Reading
    {
        public double Celsius { get; set; }

        public decimal Price { get; set; }

        public int? Door { get; set; }
    }

    public class Permit
    {
        [XmlFormat("ToString", "yyyy-MM-dd")]
        public DateTime? Expires { get; set; }
    }

    public class AdvancedXmlSerializerTests
    {
        [Fact]
        public void AttributedObjectIsWrittenAsXmlAndReadBackEqual()
        {
            var person = new Person { Name = "Ann", Age = 42, Active = true, Kind = CardKind.Staff, Pin = "1234", Home = new Address { City = "Oslo" } };
            person.Badges.Add(new Badge { Number = 7 });
            // 9000000000 exceeds Int32.MaxValue (2147483647), so this checks that long values keep
            // all their digits through the round trip.
            person.Badges.Add(new Badge { Number = 9000000000 });

            var stream = new MemoryStream();
            ((IXmlSerializable)person).SaveToStream(stream);

            // Rewind before parsing, because writing moved the position to the end of the written
            // XML.
            stream.Position = 0;
            XElement root = XDocument.Load(stream).Root;
            Assert.Equal("Cardholder", root.Name.LocalName);
            Assert.Equal("42", (string)root.Element("Years"));
            Assert.Null(root.Element("Pin"));
            Assert.Null(root.Element("Serialization"));
            Assert.Equal("Oslo", (string)root.Element("Home").Element("City"));

            var copy = new Person();
            stream.Position = 0;
            ((IXmlSerializable)copy).LoadFromStream(stream);

            Assert.Equal("Ann", copy.Name);
            Assert.Equal(42, copy.Age);
            Assert.True(copy.Active);
            Assert.Equal(CardKind.Staff, copy.Kind);
            Assert.Null(copy.Pin);
            Assert.Equal("Oslo", copy.Home.City);
            Assert.Equal(new long[] { 7, 9000000000 }, copy.Badges.Select(b => b.Number));
        }

        [Fact]
        public void ValueTypePropertiesAreReadBackAsWritten()
        {
            var serializer = new AdvancedXmlSerializer();
            var stream = new MemoryStream();
            // 21.5 and 9.95m exercise the text forms of double and decimal, and Door is int?, so
            // the nullable path is covered with a non-null value.
            serializer.Serialize(new Reading { Celsius = 21.5, Price = 9.95m, Door = 3 }, stream);

            var copy = new Reading();
            stream.Position = 0;
            serializer.Deserialize(copy, stream);

            Assert.Equal(21.5, copy.Celsius);
            Assert.Equal(9.95m, copy.Price);
            Assert.Equal(3, copy.Door);
        }

        [Fact]
        public void FormattedNullablePropertyIsReadIntoANewObject()
        {
            var serializer = new AdvancedXmlSerializer();
            var stream = new MemoryStream();
            // Expires is written as yyyy-MM-dd, so only the date part is kept; a midnight DateTime
            // still compares equal after reading.
            serializer.Serialize(new Permit { Expires = new DateTime(2030, 1, 31) }, stream);

            var copy = new Permit();
            stream.Position = 0;
            serializer.Deserialize(copy, stream);

            Assert.Equal(new DateTime(2030, 1, 31), copy.Expires);
        }

        [Fact]
        public void MalformedDocumentThrowsTheParsersXmlException()
        {
            var serializer = new AdvancedXmlSerializer();

            // An unclosed Name tag is a parse error and must surface as XmlException itself, while
            // a non-numeric Years value is a conversion error that must surface as
            // FormatException.
            Assert.Throws<XmlException>(() => serializer.DeserializeXml(new Person(), "<Cardholder><Name>Ann</Cardholder>"));
            Assert.Throws<FormatException>(() => serializer.DeserializeXml(new Person(), "<Cardholder><Years>old</Years></Cardholder>"));
        }

        [Fact]
        public void UnreadableListItemIsLoggedAndSkipped()
        {
            // Log output goes to a temporary file so the test can search the logged exception text
            // afterwards.
            string log = Path.GetTempFileName();
            SiAuto.Si.Connections = "file(filename=\"" + log + "\")";
            SiAuto.Si.Enabled = true;
            try
            {
                // Each list item names its type as FullName,AssemblyName in the
                // AssemblyQualifiedName attribute.
                string badge = typeof(Badge).FullName + "," + typeof(Badge).Assembly.GetName().Name;
                var person = new Person();
                new AdvancedXmlSerializer().DeserializeXml(person,
                    "<Cardholder><Badges>" +
                    "<item AssemblyQualifiedName=\"" + badge + "\"><Number>x</Number></item>" +
                    "<item AssemblyQualifiedName=\"" + badge + "\"><Number>5</Number></item>" +
                    "</Badges></Cardholder>");

                // The first item's Number "x" cannot be parsed, yet the second item, 5, must still
                // arrive, so one bad item does not abort the rest of the list.
                Assert.Equal(new long[] { 5 }, person.Badges.Select(b => b.Number));
                Assert.Contains("FormatException", File.ReadAllText(log));
            }
            finally
            {
                // Logging is switched off and the file removed even when an assertion fails, so
                // later tests do not write to a deleted file.
                SiAuto.Si.Enabled = false;
                SiAuto.Si.Connections = string.Empty;
                File.Delete(log);
            }
        }
    }
}
