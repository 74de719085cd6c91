/*
 * Pins the behaviour of StaticFunction's helpers: password hashing, masking of phone numbers and
 * names, IP range checks, and the HTTP, ping and local-address calls. The HTTP test starts a
 * loopback HttpListener on a port chosen by FreePort and serves exactly two requests from a
 * background task that echoes what it received. It then awaits that task, so an exception on the
 * server side fails the test.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PosClient.Common.DB;
using Xunit;

namespace PosClient.Tests
{
    public class StaticFunctionTests
    {
        [Fact]
        public void PasswordHashes_TreatAnEmptyPasswordAs000000_AndDependOnTheSeller()
        {
            // The hash of the empty password is pinned to a fixed literal; MD5Pwd with no
            // argument, and resetPwd with a null password, must hash as "000000".
            Assert.Equal("670b14728ad9902aecba32e22fa4f6bd", StaticFunction.MD5Pwd(""));
            Assert.Equal(StaticFunction.MD5Pwd("000000"), StaticFunction.MD5Pwd());
            Assert.Equal(StaticFunction.resetPwd("000000", "7"), StaticFunction.resetPwd(null, "7"));
            // resetPwd mixes in the seller id, so the same password under sellers 7 and 8 must
            // differ; its result is 40 lowercase hex digits.
            Assert.NotEqual(StaticFunction.resetPwd("1234", "7"), StaticFunction.resetPwd("1234", "8"));
            Assert.Matches("^[0-9a-f]{40}$", StaticFunction.resetPwd("1234", "7"));
        }

        /// <summary>
        /// An 11-character input keeps the first 3 and last 4 characters; each character less keeps
        /// one fewer at the end, so 7 characters keep only the first 3. Three characters keep the
        /// first and last, one character gets the stars appended, and a blank string is returned
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData("13812345678", "138****5678")]
        [InlineData("1381234567", "138****567")]
        [InlineData("138123456", "138****56")]
        [InlineData("13812345", "138****5")]
        [InlineData("1381234", "138****")]
        [InlineData("张三丰", "张****丰")]
        [InlineData("A", "A****")]
        [InlineData(" ", " ")]
        public void Mask_HidesTheMiddleByLength(string text, string masked)
        {
            Assert.Equal(masked, StaticFunction.Mask(text));
        }

        [Fact]
        public void Hiddenstr_KeepsOnlyTheLastDigits()
        {
            Assert.Equal("*******5678", StaticFunction.Hiddenstr("13812345678", 4));
        }

        [Fact]
        public void IpAddressInRange_ComparesAddressesAsNumbers()
        {
            Assert.True("192.168.1.100".IpAddressInRange("192.168.1.2", "192.168.1.254"));
            Assert.False("192.168.2.1".IpAddressInRange("192.168.1.2", "192.168.1.254"));
            Assert.False("printer".IpAddressInRange("192.168.1.2", "192.168.1.254"));
        }

        [Fact]
        public async Task PostHttpAndGetHttp_ReturnTheResponseBody()
        {
            var port = FreePort();
            var prefix = "http://127.0.0.1:" + port + "/";
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                var server = Task.Run(() =>
                {
                    for (var i = 0; i < 2; i++)
                    {
                        var context = listener.GetContext();
                        string body;
                        using (var reader = new StreamReader(context.Request.InputStream))
                        {
                            body = reader.ReadToEnd();
                        }
                        // POST requests get their body back with an "echo:" prefix, and other
                        // methods get the raw request path, so the GET assertion shows which URL
                        // GetHttp actually requested.
                        var reply = Encoding.UTF8.GetBytes(context.Request.HttpMethod == "POST" ? "echo:" + body : context.Request.RawUrl);
                        context.Response.OutputStream.Write(reply, 0, reply.Length);
                        context.Response.Close();
                    }
                });

                Assert.Equal("echo:{\"a\":1}", StaticFunction.PostHttp(prefix + "post", "{\"a\":1}", "application/json"));
                // The echoed path shows that GetHttp must append apirequest:13 to the URL it is
                // given.
                Assert.Equal("/get/apirequest:13", StaticFunction.GetHttp(prefix + "get/"));
                await server;
            }
        }

        [Fact]
        public void PingIP_AnswersForLoopback()
        {
            Assert.True(StaticFunction.PingIP("127.0.0.1"));
        }

        [Fact]
        public void GetIpAddress_GivesAnIPv4AddressOfThisHost()
        {
            var address = IPAddress.Parse(StaticFunction.GetIpAddress());

            Assert.Equal(AddressFamily.InterNetwork, address.AddressFamily);
            Assert.Contains(address, Dns.GetHostAddresses(Dns.GetHostName()));
        }

        private static int FreePort()
        {
            // Port 0 lets the OS pick a free port, and stopping the listener at once frees it for
            // HttpListener to bind.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }
    }
}
