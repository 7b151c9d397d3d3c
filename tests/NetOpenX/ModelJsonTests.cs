/*
 * Round-trips EWaybillInfo through Newtonsoft.Json. Only the properties that were set are written,
 * and reading the JSON back restores them while Meta stays null.
 */
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json;
using Xunit;

namespace Tests.NetOpenX
{
    public class ModelJsonTests
    {
        [Fact]
        public void SetValuesAreWrittenNullOnesLeftOutAndReadBack()
        {
            var info = new EWaybillInfo { PLAKA = "34 ABC 123", SOFOR1TCKN = "01234567890" };

            string json = JsonConvert.SerializeObject(info);

            // The leading zero survives because the value is a string.
            Assert.Equal("{\"PLAKA\":\"34 ABC 123\",\"SOFOR1TCKN\":\"01234567890\"}", json);
            var back = JsonConvert.DeserializeObject<EWaybillInfo>(json);
            Assert.Equal("34 ABC 123", back.PLAKA);
            Assert.Equal("01234567890", back.SOFOR1TCKN);
            Assert.Null(back.Meta);
        }
    }
}
