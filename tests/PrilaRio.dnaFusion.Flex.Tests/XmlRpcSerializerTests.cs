/*
 * Checks XmlRpcSerializer on both ends of real HTTP calls and in a round trip through memory. The
 * first test answers exactly two requests on a background task, in the order the client sends
 * them: one with a result array that echoes the parameters as read, and one with a fault built
 * from them. The second test writes a nested complex type and a date under a culture whose time
 * separator is ".", then reads it back under the original culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Flex.XmlRpc;
using RemObjects.SDK;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.Tests
{
    /// <summary>
    /// XmlRpcSerializer as the Flex server's XML-RPC end uses it: it reads the calls of the Flex API client (FlexAPI) and
    /// writes the answers the client reads, over HTTP on 127.0.0.1. The test hands it each request body and sends back
    /// what it writes (its message class, XmlRpcMessage, hands it the calls of the modules' services).
    /// </summary>
    public class XmlRpcSerializerTests
    {
        /// <summary>
        /// Blocks for exactly one request and parses its body as a call. It lets the callback build
        /// the reply, then writes it and closes the response so the client's call can return.
        /// </summary>
        private static void Answer(HttpListener listener, Func<XmlRpcSerializer, XmlRpcSerializer> answer)
        {
            var context = listener.GetContext();
            var call = new XmlRpcSerializer(context.Request.InputStream);
            Assert.Equal(XmlRpcType.Request, call.Type);
            answer(call).WriteToStream(context.Response.OutputStream);
            context.Response.Close();
        }

        [Fact]
        public void ReadsTheClientsCallsAndAnswersWithAResultOrAFault()
        {
            // Binds to port 0 only to learn a free port, then releases it for the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();

            using (var listener = new HttpListener())
            {
                // HttpListener prefixes must end with "/", which the url does.
                listener.Prefixes.Add(url);
                listener.Start();
                // The two Answer calls run in sequence, so the client must call DoorsAutoComplete
                // before MomentaryUnlockElevatorFloors.
                var server = Task.Run(() =>
                {
                    Answer(listener, call =>
                    {
                        var response = new XmlRpcSerializer(XmlRpcType.Response, null);
                        // Parameters are read by name, so "apiKey" and "criteria" must match the
                        // names the client sends. Echoing the values shows the client exactly what
                        // the serializer read.
                        response.Write("Result", new[] { call.MethodName, call.ReadWideString("apiKey"), call.ReadWideString("criteria") }, StreamingFormat.Default);
                        return response;
                    });
                    Answer(listener, call =>
                    {
                        // For the call (flex-key, 1, 2, 3, {4, 5}) this gives "...: key flex-key,
                        // site 1, controller 2, elevator 3, floors 4,5", the string the client
                        // asserts.
                        var text = string.Format("{0}: key {1}, site {2}, controller {3}, elevator {4}, floors {5}", call.MethodName, call.ReadWideString("apiKey"),
                            call.ReadInt32("ASite"), call.ReadInt32("AController"), call.ReadInt32("AElevator"),
                            string.Join(",", (int[])call.Read("AFloors", typeof(int[]), StreamingFormat.Default)));
                        var fault = new XmlRpcSerializer(XmlRpcType.FaultResponse, null);
                        // The code 403 reaches the client as FaultCode, and the text reaches it as
                        // FaultString.
                        fault.WriteException(403, text);
                        return fault;
                    });
                });

                var doors = new FlexV1_HardwareInstantSearch { Url = url }.DoorsAutoComplete("flex-key", "Lobby");
                Assert.Equal(new[] { "FlexV1_HardwareInstantSearch.DoorsAutoComplete", "flex-key", "Lobby" }, doors);

                var refused = Assert.Throws<CookComputing.XmlRpc.XmlRpcFaultException>(() =>
                    new FlexV1_DNAFusion { Url = url }.MomentaryUnlockElevatorFloors("flex-key", 1, 2, 3, new[] { 4, 5 }));
                Assert.Equal(403, refused.FaultCode);
                Assert.Equal("FlexV1_DNAFusion.MomentaryUnlockElevatorFloors: key flex-key, site 1, controller 2, elevator 3, floors 4,5", refused.FaultString);
                // Waiting rethrows any failure inside the server task, such as the request-type
                // assertion in Answer.
                server.Wait();
            }
        }

        /// <summary>
        /// A struct nested inside XmlRpcTestDoor, so that the reader must rebuild a struct within a
        /// struct.
        /// </summary>
        public class XmlRpcTestPlace : RemObjects.SDK.Types.ComplexType
        {
            public int Site { get; set; }
        }

        public class XmlRpcTestDoor : RemObjects.SDK.Types.ComplexType
        {
            public XmlRpcTestPlace Place { get; set; }
            public DateTime Opened { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void ReadsBackAStructWithANestedStructAndADateWrittenWithAnotherTimeSeparator()
        {
            var door = new XmlRpcTestDoor { Place = new XmlRpcTestPlace { Site = 7 }, Opened = new DateTime(2024, 5, 3, 14, 25, 9), Name = "Front Door" };
            var data = new MemoryStream();
            // The current culture is saved so that it can be restored. The write then runs with
            // "." as the time separator.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US") { DateTimeFormat = { TimeSeparator = "." } };
            try
            {
                var response = new XmlRpcSerializer(XmlRpcType.Response, null);
                response.Write("Result", door, typeof(XmlRpcTestDoor), StreamingFormat.Default);
                response.WriteToStream(data);
            }
            finally
            {
                // Restored in finally, so neither the read below nor later tests on this thread
                // see the changed culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // The stream is rewound, or the reader would start at its end.
            data.Position = 0;
            var read = (XmlRpcTestDoor)new XmlRpcSerializer(data).Read("Result", typeof(XmlRpcTestDoor), StreamingFormat.Default);

            Assert.Equal(7, read.Place.Site);
            // The date must come back equal even though it was written under another time
            // separator.
            Assert.Equal(door.Opened, read.Opened);
            Assert.Equal("Front Door", read.Name);
        }
    }
}
