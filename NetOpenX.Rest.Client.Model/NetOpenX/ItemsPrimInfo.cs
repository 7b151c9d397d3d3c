/*
 * Defines a flat data shape that Newtonsoft.Json turns into and out of a JSON object, with one key
 * per public property. Each property is a string, a nullable value type, a reference type or a
 * nullable enum, and each carries NullValueHandling.Ignore. A property left at null is therefore
 * dropped from the written JSON rather than sent as an explicit null. The class holds no logic,
 * validation or defaults: callers fill in what they need, and after reading, any key absent from
 * the JSON stays null. No PropertyName is given, so each key is the property name as declared, and
 * renaming a property changes the wire format.
 */
using System;
using NetOpenX.Rest.Client.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// A new instance with nothing set serializes to {}, because every property starts at null and
    /// is skipped. Setting only Stok_Kodu to "A1" and Sube_Kodu to 0 gives
    /// {"Stok_Kodu":"A1","Sube_Kodu":0}. Zero and the empty string are real values and are written,
    /// so leaving a property at null is the only way to keep its key out of the output.
    /// </summary>
    public class ItemsPrimInfo
{

	/// <summary>
	/// Meta's type comes from elsewhere in the model. When it is null the key is omitted. When it
	/// is set it is written as a nested JSON value, following that type's own serialization rules.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Meta Meta                          { get;set; }
	/// <summary>
	/// Name and Stok_Adi are separate keys. Nothing in this class copies one into the other or
	/// keeps them in step.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Name                        { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Stok_Kodu                   { get; set; }
	/// <summary>
	/// Integer fields are int? rather than int so that "not set" can be told apart from 0. A plain
	/// int could never be null, so Ignore would never apply to it and it would be written on every
	/// call, even if the caller never assigned it.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Sube_Kodu                     { get; set; }
	/// <summary>
	/// When reading, Newtonsoft falls back to a case-insensitive match if no key matches a property
	/// name exactly. A key spelled "isletme_kodu" in the incoming JSON therefore still fills
	/// ISLETME_KODU.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? ISLETME_KODU                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Stok_Adi                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Uretici_Kodu                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Grup_Kodu                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Kod_1                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Kod_2                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Kod_3                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Kod_4                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Kod_5                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string Satici_Kodu                 { get;set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Olcu_Br1                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Olcu_Br2                    { get; set; }
	/// <summary>
	/// Many numeric fields are double?, so a JSON number such as 0.1 is held as the nearest binary
	/// double, and sums over these values carry binary rounding. A whole JSON number such as 5
	/// reads into these properties without trouble.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Pay_1                      { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Payda_1                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Olcu_Br3                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Pay2                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Payda2                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Fiat_birimi                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Azami_Stok                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Asgari_Stok                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Temin_Suresi               { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Kul_Mik                    { get; set; }
	/// <summary>
	/// Risk_Suresi is int? while Temin_Suresi above it is double?. A fractional JSON value fits the
	/// latter, but the former expects a whole number, so the two cannot be treated as
	/// interchangeable when building a payload.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Risk_Suresi                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Zaman_Birimi                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Satis_Fiat1                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Satis_Fiat2                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Satis_Fiat3                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Satis_Fiat4                { get; set; }
	/// <summary>
	/// Sat_Dov_Tip, Alis_Dov_Tip and DOV_TUR are plain int? values with no enum limiting their
	/// range. Any 32-bit integer in the JSON is accepted as is, while a number outside the Int32
	/// range makes deserialization fail.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Sat_Dov_Tip                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Dov_Alis_Fiat              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Dov_Satis_Fiat             { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Dov_Mal_Fiat               { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Muh_DetayKodu                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Birim_Agirlik              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Nakliyet_Tut               { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? KDV_Orani                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Alis_Dov_Tip                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? DEPO_KODU                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? DOV_TUR                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Uret_Olcu_Br                  { get; set; }
	/// <summary>
	/// Bilesenmi, Mamulmu and the other text properties take any string. This class applies no
	/// check on length or allowed values, so whatever text the server returns or the caller sets
	/// passes through unchanged.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Bilesenmi                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Mamulmu                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Formul_Toplami             { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Update_Kodu                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Max_Iskonto                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Eczaci_Kari                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Miktar                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Mal_Fazlasi                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Kdv_Tenzil_Oran            { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Kilit                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Onceki_Kod                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Sonraki_Kod                 { get; set; }
	/// <summary>
	/// Barkod1, Barkod2 and Barkod3 are independent properties rather than a collection. Each one
	/// is written or omitted on its own, depending only on whether it is null.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Barkod1                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Barkod2                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Barkod3                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Alis_Kdv_Kodu              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Alis_Fiat1                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Alis_Fiat2                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Alis_Fiat3                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Alis_Fiat4                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Lot_Size                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Min_Sip_Miktar             { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Sabit_Sip_Aralik              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Sip_Politikasi              { get; set; }
	/// <summary>
	/// The five Ozellik_Kodu and five Opsiyon_Kodu properties are likewise separate int? values.
	/// Setting Ozellik_Kodu3 alone writes only that one key, with no placeholder for the others in
	/// the series.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Ozellik_Kodu1                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Ozellik_Kodu2                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Ozellik_Kodu3                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Ozellik_Kodu4                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Ozellik_Kodu5                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Opsiyon_Kodu1                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Opsiyon_Kodu2                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Opsiyon_Kodu3                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Opsiyon_Kodu4                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Opsiyon_Kodu5                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? Bilesen_Op_Kodu               { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Sip_Ver_Mal                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Elde_Bul_Mal               { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Yil_Tah_Kul_Mik            { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? Ekon_Sip_Miktar            { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Eski_Recete                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Otomatik_Uretim             { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Alfkod                      { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SafKod                      { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Kodturu                     { get; set; }
	/// <summary>
	/// The Yedek properties differ in CLR type as declared. S_Yedek1, S_Yedek2, C_Yedek5 and
	/// C_Yedek6 are strings; F_Yedek3 and F_Yedek4 are double?; B_Yedek7, I_Yedek8 and L_Yedek9 are
	/// int?; and D_YEDEK10 is DateTime?. JSON sent to a given key must suit that key's type, or
	/// reading it fails.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string S_Yedek1                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string S_Yedek2                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? F_Yedek3                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? F_Yedek4                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string C_Yedek5                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string C_Yedek6                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? B_Yedek7                      { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? I_Yedek8                      { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? L_Yedek9                      { get; set; }
	/// <summary>
	/// D_YEDEK10 is DateTime?. Under Newtonsoft's default settings it is written as an ISO 8601
	/// string. When reading, a date string is parsed into the DateTime, and any offset or zone
	/// marker in the text decides the resulting Kind.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public DateTime? D_YEDEK10                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Giris_Seri                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Cikis_Seri                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Seri_Bak                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Seri_Mik                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Seri_Gir_Ot                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Seri_Cik_Ot                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string Seri_Baslangic              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string FiyatKodu                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? FiyatSirasi                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string PLANLANACAK                 { get; set; }
	/// <summary>
	/// LOT_SIZECUSTOMER and MIN_SIP_MIKTARCUSTOMER are distinct keys from Lot_Size and
	/// Min_Sip_Miktar above. Even with case-insensitive matching on read, the extra suffix keeps
	/// the names different, so the two pairs never fill each other.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? LOT_SIZECUSTOMER           { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? MIN_SIP_MIKTARCUSTOMER     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string GUMRUKTARIFEKODU            { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string ABCKODU                     { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string PERFORMANSKODU              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SATICISIPKILIT              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string MUSTERISIPKILIT             { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SATINALMAKILIT              { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SatisKilit                  { get; set; }
	/// <summary>
	/// EN, BOY and GENISLIK are independent double? values. Nothing here derives one from another,
	/// and each is omitted on its own when null.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? EN                         { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? BOY                        { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public double? GENISLIK                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SIPLIMITVAR                 { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SONSTOKKODU                 { get; set; }
	/// <summary>
	/// OnayTipi is text and OnayNum below it is an int?. Neither is checked against the other, so
	/// either one can be sent without its neighbour.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string OnayTipi                    { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public int? OnayNum                       { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string FIKTIF_MAM                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string YAPILANDIR                  { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SBOMVARMI                   { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string BAGLISTOKKOD                { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string YapKod                      { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string ALISTALTEKKILIT             { get; set; }
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string SATISTALTEKKILIT            { get; set; }
	/// <summary>
	/// S_Yedek3 sits apart from S_Yedek1 and S_Yedek2 but behaves the same way: its string key is
	/// written only when the value is non-null.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public string S_Yedek3                    { get; set; }
	/// <summary>
	/// StokMevzuat is a nullable enum with no converter attribute, so its JSON form follows the
	/// serializer settings in use. Under Newtonsoft's defaults it is written as the enum's
	/// underlying integer. On reading, either an integer or a string matching a member name is
	/// accepted, and a string that names no member makes deserialization fail.
	/// </summary>
	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
	public JTStokMevzuatTipi? StokMevzuat     { get; set; }
}
}
