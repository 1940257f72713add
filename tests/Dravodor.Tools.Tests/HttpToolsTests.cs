using Dravodor.Tools;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Dravodor.Tools.Tests
{
    public class HttpToolsTests
    {
        [Fact]
        public async Task HttpClientZHttpToolsLogujeZadanieIOdpowiedz()
        {
            var port = Testy.Procesy.WolnyPort();

            using (var serwer = new HttpListener())
            {
                serwer.Prefixes.Add($"http://127.0.0.1:{port}/");
                serwer.Start();
                var obsluga = Task.Run(async () =>
                {
                    var ctx = await serwer.GetContextAsync();
                    var odp = Encoding.UTF8.GetBytes("pong");
                    ctx.Response.OutputStream.Write(odp, 0, odp.Length);
                    ctx.Response.Close();
                });

                var log = new List<string>();
                var httpTools = new HttpTools();
                var logger = httpTools.UtworzLogger(log.Add);
                logger.CzyLogowacApiRequest = true;
                logger.CzyLogowacApiResponse = true;

                using (var client = httpTools.UtworzHttpClient(null, logger))
                {
                    var wynik = await client.PostAsync($"http://127.0.0.1:{port}/ping", new System.Net.Http.StringContent("ping"));
                    Assert.Equal("pong", await wynik.Content.ReadAsStringAsync());
                }
                await obsluga;

                Assert.Equal(2, log.Count);
                Assert.Contains("POST", log[0]);
                Assert.Contains("ping", log[0]);
                Assert.Contains("200", log[1]);
                Assert.Contains("pong", log[1]);
            }
        }
    }
}
