/*
 * Gathers the options for one request as nullable auto-properties serialized by Newtonsoft.Json.
 * Null options are dropped from the JSON, so only the chosen settings are sent. The System using
 * serves the DateTime? range bounds and KayitTarihi, and the Enums using serves the four
 * JT-prefixed option types.
 */
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class FinishedGoodsReceiptParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// The Alt and Ust fields come in pairs for three values, and each bound is independent, so
        /// one can be sent without the other. Nothing here keeps Alt at or below Ust: Alt 5 with
        /// Ust 2, for example, is passed through unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IsEmriNoAralikAlt { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IsEmriNoAralikUst { get; set; }

        /// <summary>
        /// Each bound carries a full DateTime, time of day included, and is written in Newtonsoft's
        /// default ISO 8601 form.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? TarihAralikAlt { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? TarihAralikUst { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VardiyaAralikAlt { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VardiyaAralikUst { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FislerIsEmriBazindaTekTekOlusturulsun { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FisNoSerisi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTUAKDepoOncelik? DepoOnceligi { get; set; }

        /// <summary>
        /// GirisDepo and CikisDepo are plain int? values, and no link to DepoOnceligi is enforced
        /// here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GirisDepo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CikisDepo { get; set; }

        /// <summary>
        /// These bools are tri-state: null leaves the option out, while false sends it switched
        /// off.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FislerOtomatikUretilsin { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeGirdiCikti { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeStoktanKullan { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTMamulOlcuBirimi? MamullerOlcuBirimi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTBakiye? Bakiye { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTHataliKayitPolitikasi? HataliKayitlarPolitikasi { get; set; }

    }
}
