/*
 * Checks that the message types in the SMEVService namespace round-trip through XmlSerializer. On
 * serialization the Message header lands in the envelope namespace held in Rev. The request
 * payload travels as a raw XmlElement in AppData.Any and keeps its own namespace. Reading back
 * takes two steps: AppData comes out as XmlElements, and a second XmlSerializer turns the first
 * one into typed application records.
 */
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using SMEVService;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class SmevTests
    {
        /// <summary>
        /// Envelope namespace in which Message and its child elements are serialized.
        /// </summary>
        private const string Rev = "http://smev.gosuslugi.ru/rev111111";

        [Fact]
        public void RequestIsSerializedWithEnvelope()
        {
            var appData = new XmlDocument();
            // The payload is built as an XmlDocument so that its root element can be placed in
            // AppData.Any unchanged.
            appData.LoadXml("<Query xmlns=\"http://ron.gosuslugi.ru/ronrlod\">5260000001</Query>");
            var request = new FederalLicenseRequest
            {
                Message = new MessageType
                {
                    Sender = new orgExternalType { Code = "GIBDD52", Name = "ГИБДД" },
                    Recipient = new orgExternalType { Code = "RON001", Name = "Рособрнадзор" },
                    TypeCode = TypeCodeType.GSRV,
                    Status = StatusType.REQUEST
                },
                MessageData = new MessageDataType { AppData = new AppDataType { Any = new[] { appData.DocumentElement } } }
            };

            var writer = new StringWriter();
            new XmlSerializer(typeof(FederalLicenseRequest)).Serialize(writer, request);
            // Message is found under the root only when it is qualified with Rev.
            var message = XDocument.Parse(writer.ToString()).Root.Element(XName.Get("Message", Rev));

            // Codes, and enum values written by name, appear as element text.
            Assert.Equal("GIBDD52", message.Element(XName.Get("Sender", Rev)).Element(XName.Get("Code", Rev)).Value);
            Assert.Equal("RON001", message.Element(XName.Get("Recipient", Rev)).Element(XName.Get("Code", Rev)).Value);
            Assert.Equal("GSRV", message.Element(XName.Get("TypeCode", Rev)).Value);
            Assert.Equal("REQUEST", message.Element(XName.Get("Status", Rev)).Value);
            // The payload is written verbatim with its own default namespace, not qualified with
            // Rev.
            Assert.Contains("<Query xmlns=\"http://ron.gosuslugi.ru/ronrlod\">5260000001</Query>", writer.ToString());
        }

        [Fact]
        public void ResponseIsDeserializedWithApplicationInfo()
        {
            // The root and the application records use the payload namespace as default, while
            // envelope elements use the smev prefix bound to Rev. The two records carry different
            // fields.
            const string xml =
                "<FederalLicenseRequestResponse xmlns=\"http://ron.gosuslugi.ru/ronrlod\" xmlns:smev=\"" + Rev + "\">" +
                "<smev:Message><smev:Sender><smev:Code>RON001</smev:Code></smev:Sender><smev:TypeCode>GSRV</smev:TypeCode>" +
                "<smev:Status>RESULT</smev:Status><smev:Date>2020-05-01T10:00:00</smev:Date></smev:Message>" +
                "<smev:MessageData><smev:AppData><ArrayOfRLodApplicationInfo>" +
                "<RLodApplicationInfo><SupId>1</SupId><FullName_F>Школа №1</FullName_F>" +
                "<EduProgramms><RLodEduProgramms><Code>01</Code><Name>Основное общее</Name></RLodEduProgramms></EduProgramms></RLodApplicationInfo>" +
                "<RLodApplicationInfo><SupId>2</SupId><NumLicDoc>77-123</NumLicDoc></RLodApplicationInfo>" +
                "</ArrayOfRLodApplicationInfo></smev:AppData></smev:MessageData></FederalLicenseRequestResponse>";

            // Header enums are parsed from their names, so the text RESULT becomes
            // StatusType.RESULT.
            var response = (FederalLicenseRequestResponse)new XmlSerializer(typeof(FederalLicenseRequestResponse)).Deserialize(new StringReader(xml));
            Assert.Equal(StatusType.RESULT, response.Message.Status);
            Assert.Equal("RON001", response.Message.Sender.Code);

            // AppData.Any holds the payload elements, and the first one is the array of
            // application records.
            var appData = response.MessageData.AppData.Any[0];
            // XmlNodeReader lets XmlSerializer read directly from the element, with no string
            // round trip.
            var infos = (ArrayOfRLodApplicationInfo)new XmlSerializer(typeof(ArrayOfRLodApplicationInfo)).Deserialize(new XmlNodeReader(appData));
            // Each repeated RLodApplicationInfo element becomes one array item, and the nested
            // EduProgramms list is read as an array too.
            Assert.Equal(2, infos.RLodApplicationInfo.Length);
            Assert.Equal("Школа №1", infos.RLodApplicationInfo[0].FullName_F);
            Assert.Equal("Основное общее", infos.RLodApplicationInfo[0].EduProgramms[0].Name);
            Assert.Equal("77-123", infos.RLodApplicationInfo[1].NumLicDoc);
        }
    }
}
