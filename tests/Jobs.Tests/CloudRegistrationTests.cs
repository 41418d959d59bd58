/*
 * Runs ISCRProcessor's code and keyed-data calls against the session's head end, which serves the
 * pairing gateway over HTTP. A code carries a JSON-serialised Pairing object. Keyed data is
 * created, read and deleted, then reported missing.
 */
using System.Threading.Tasks;
using IS.CloudRegistration;
using Xunit;

namespace Jobs.Tests
{
    /// <summary>IS.CloudRegistration's own jobs against the HeadEnd's pairing gateway.</summary>
    public class CloudRegistrationTests
    {
        public class Pairing
        {
            public string Name { get; set; }
        }

        [Fact]
        public async Task CodesAndKeyedDataGoThroughTheGateway()
        {
            using (var session = new Session())
            {
                // The gateway address is the head end's own host and port; the second argument is
                // left null.
                var processor = new ISCRProcessor("test-key", null, $"http://{session.HeadEnd.Address}/");
                new ISCRProcessor("other-key", null, "http://127.0.0.1:9/");   // another gateway's, which the first one keeps clear of
                // The settings ask for a six-character code, which the result then has.
                var code = await processor.GenerateCodeJson(new ZENTERARegistrationSettings { CodeLength = 6 }, new Pairing { Name = "Den TV" });
                Assert.Equal(6, code.Result.Length);
                Assert.Equal("Den TV", (await processor.RetrieveDataForCodeJson<Pairing>(code.Result)).Result.Name);
                // An unknown code comes back with Error set rather than throwing.
                Assert.NotNull((await processor.RetrieveDataForCodeJson<Pairing>("NOCODE")).Error);
                Assert.True((await processor.CreateDataByKeyJson("den", new Pairing { Name = "Den" })).Result);
                Assert.Equal("Den", (await processor.RetrieveDataByKeyJson<Pairing>("den")).Result.Name);
                Assert.True((await processor.DeleteDataByKey("den")).Result);
                // After deletion, reading the key reports an error.
                Assert.NotNull((await processor.RetrieveDataByKeyJson<Pairing>("den")).Error);
            }
        }
    }
}
