/*
 * Holds a set of shipment fields as nullable auto-properties that Newtonsoft.Json reads and
 * writes, with no methods or shared state. Each property drops out of the serialized JSON when
 * null, so only the fields a caller assigns are sent. The System using is needed only for the
 * DateTime? property SEVKTAR.
 */
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class EWaybillInfo
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PLAKA { get; set; }

        /// <summary>
        /// Kept as a string, so the value is written exactly as assigned, leading zeros included.
        /// The class checks neither its length nor its characters.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TASIYICIVKN { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TASIYICIADI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TASIYICIILCE { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TASIYICIIL { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TASIYICIULKE { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TASIYICIPOSTAKODU { get; set; }

        /// <summary>
        /// The SOFOR fields come in three fixed numbered groups of four rather than a list. A group
        /// with all four left null is omitted entirely, and a fourth group would need new
        /// properties.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR1ADI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR1SOYADI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR1ACIKLAMA { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR1TCKN { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR2ADI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR2SOYADI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR2ACIKLAMA { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR2TCKN { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR3ADI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR3SOYADI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR3ACIKLAMA { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SOFOR3TCKN { get; set; }

        /// <summary>
        /// Written in Newtonsoft's default ISO 8601 form unless the serializer settings say
        /// otherwise. The DateTime's Kind decides the suffix: UTC adds Z, local adds an offset, and
        /// unspecified adds neither.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? SEVKTAR { get; set; }

        /// <summary>
        /// DORSEPLAKA uses three fixed slots as well. Any slot left null is skipped, so slot 2 can
        /// be sent without slot 1.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DORSEPLAKA1 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DORSEPLAKA2 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DORSEPLAKA3 { get; set; }

    }
}
