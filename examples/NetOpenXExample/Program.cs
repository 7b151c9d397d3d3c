using System;
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json;

namespace NetOpenXExample
{
    /// <summary>
    /// Builds one model, prints its JSON body (null members left out) and reads JSON back.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var receipt = new FinishedGoodsReceiptParam { IsEmriNoAralikAlt = "IE0001", TarihAralikAlt = new DateTime(2026, 12, 1) };
            string json = JsonConvert.SerializeObject(receipt);
            Console.WriteLine(json);

            var back = JsonConvert.DeserializeObject<FinishedGoodsReceiptParam>(args.Length > 0 ? args[0] : json);
            Console.WriteLine("IsEmriNoAralikAlt={0} TarihAralikAlt={1:yyyy-MM-dd} IsEmriNoAralikUst={2}", back.IsEmriNoAralikAlt, back.TarihAralikAlt, back.IsEmriNoAralikUst ?? "(null)");
        }
    }
}
