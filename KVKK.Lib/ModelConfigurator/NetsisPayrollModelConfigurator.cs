/*
 * Fills the shared ModelCatalogRepository.Model catalog with DataPlaceholderModel entries. Each
 * entry ties an Id, a display label, a category text and a .NET ColumnType to one or more table
 * and column pairs listed in TableColumnModelList. Creating an instance runs Initialize, which
 * calls Clear once and then registers 55 entries in rising Id order. Locations in TBLSICILGECMIS
 * and TBLSICILAY also carry an SQL where clause that reaches them through TBLSICIL by an
 * @EmployeeId parameter. Every entry marked Choosable also carries a FirstItemModel built from a
 * string value.
 */
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain;

using System;

namespace KVKK.Lib.ModelConfigurator
{
    /// <summary>
    /// Holds no fields of its own; all of its effect lands on the statically reached
    /// ModelCatalogRepository.Model, so two instances work on the same catalog and each one's
    /// Initialize runs Clear and the same registrations again.
    /// </summary>
    public class NetsisPayrollModelConfigurator
    {
        /// <summary>
        /// Calling Initialize here means that merely constructing the object rewrites the shared
        /// catalog; there is no separate set-up step for a caller to remember, and also no way to
        /// create an instance without that side effect.
        /// </summary>
        public NetsisPayrollModelConfigurator()
        {
            Initialize();
        }

        /// <summary>
        /// Public, so it can also be called again on an existing instance; each call repeats the
        /// Clear call followed by the same fixed list of registrations. It takes no input and
        /// returns nothing, so its whole result is the state it leaves in
        /// ModelCatalogRepository.Model.
        /// </summary>
        public void Initialize()
        {
            // Clear is the first call, ahead of every Register call, so whatever it does to the
            // catalog happens before any of this method's entries go in; keep any new registration
            // below this line.
            ModelCatalogRepository.Model.Clear();

            // Id 1 maps to two places, TBLOZLUK.HITAP and TBLSICILGECMIS.UNVAN, whose column names
            // differ. The TBLOZLUK location comes first in the list and the TBLSICILGECMIS one
            // second; Ids 5, 6, 22 and 36 keep that same order.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 1,
                ColumnNameDisplay = "Ünvan",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // This TBLOZLUK location has no AnonymousQueryWhereClause, unlike the
                        // TBLSICILGECMIS one after it. The clause matches rows whose SICILNO is
                        // among the SICILNO values TBLSICIL holds for OZLUKID = @EmployeeId. One
                        // employee id can match several SICILNO values: DISTINCT removes repeats
                        // inside the subquery, and IN accepts any number of matches, including
                        // none. In this method the clause is set only on TBLSICILGECMIS and
                        // TBLSICILAY locations, and its text is identical on each of them.
                        TableName= "TBLOZLUK",
                        ColumnName= "HITAP"
                    },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILGECMIS",
                        ColumnName= "UNVAN",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    },
                }
            });
            // Ids 2, 3 and 4 share the simplest shape in this method: one TBLOZLUK column, string
            // ColumnType, no where clause, and no Choosable or FirstItemModel.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 2,
                ColumnNameDisplay = "Adı",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName= "ADI"
                    },
                }
            });
            // Same shape as Id 2, reading TBLOZLUK.SOYADI.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 3,
                ColumnNameDisplay = "Soyadı",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName= "SOYADI"
                    },
                }
            });
            // Same shape as Ids 2 and 3; TBLOZLUK.ILKSOYADI is its only location.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 4,
                ColumnNameDisplay = "İlk Soyadı",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName= "ILKSOYADI"
                    },
                }
            });
            // Id 5 repeats Id 1's two-table shape with TBLOZLUK.GOREV_TANIMI and
            // TBLSICILGECMIS.GOREVI. The column names differ between the two tables, so each pair
            // has to be written out in full rather than derived from one name.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 5,
                ColumnNameDisplay = "Görev",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName= "GOREV_TANIMI"
                    },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILGECMIS",
                        ColumnName= "GOREVI",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    },
                }
            });
            // Id 6 is the only entry whose FirstItemModel also passes valueTable and valueColumn,
            // here TBLMESLEK and KOD; every other FirstItemModel in this method passes value
            // alone. Its two locations are TBLOZLUK.MESLEGI and TBLSICILGECMIS.S_YEDEK1, the
            // second scoped by the where clause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 6,
                ColumnNameDisplay = "Meslek Kodu",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The column names MESLEGI and S_YEDEK1 share nothing, so a change to
                        // either location has to be made in this list by hand.
                        TableName= "TBLOZLUK",
                        ColumnName= "MESLEGI"
                    },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILGECMIS",
                        ColumnName= "S_YEDEK1",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    },
                },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "", valueTable: "TBLMESLEK", valueColumn: "KOD"),
            });
            // Id 7 is the first of the only three DateTime entries (7, 14 and 54). ColumnType is
            // set by hand with typeof and is not read from the column, so it has to be kept in
            // step with SIGORTA_ILK_GIR_TAR by whoever edits it.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 7,
                ColumnNameDisplay = "Sigorta Giriş Tarihi",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName= "SIGORTA_ILK_GIR_TAR"
                    },
                }
            });
            // The Category text changes here: Ids 1 to 7 share one literal and Ids 8 to 36 share
            // another. Category is repeated as a string literal on each entry rather than shared
            // through a constant, so renaming a category means editing every entry in its range.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 8,
                ColumnNameDisplay = "Kimlik - Seri No",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "CUZDAN_SERI_NO"
                    },
                }
            });
            // MERNISNO is also used under Id 51, in TBLES_COCUK. The two are separate Ids, so the
            // same column name in different tables gives separate placeholders, told apart only by
            // TableName.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 9,
                ColumnNameDisplay = "Kimlik - TC Kimlik No",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "MERNISNO"
                    },
                }
            });
            // Ids 10 to 13 have the plain shape: one TBLKIMLIK column, string ColumnType, no where
            // clause, and not Choosable.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 10,
                ColumnNameDisplay = "Kimlik - Baba Adı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "BABAADI"
                    },
                }
            });
            // Plain single-location entry on TBLKIMLIK.ANAADI.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 11,
                ColumnNameDisplay = "Kimlik - Ana Adı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "ANAADI"
                    },
                }
            });
            // Plain single-location entry on TBLKIMLIK.UYRUGU; TBLES_COCUK has a column of the
            // same name under Id 57.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 12,
                ColumnNameDisplay = "Kimlik - Uyruğu",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "UYRUGU"
                    },
                }
            });
            // Plain single-location entry on TBLKIMLIK.DOG_YERI.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 13,
                ColumnNameDisplay = "Kimlik - Doğum Yeri",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "DOG_YERI"
                    },
                }
            });
            // The second of the three DateTime entries, with its one location in TBLKIMLIK.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 14,
                ColumnNameDisplay = "Kimlik - Doğum Tarihi",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "DOG_TARIH"
                    },
                }
            });
            // Id 15 sits in the same category as the TBLKIMLIK entries around it but reads
            // TBLOZLUK.CINSIYET, so the category does not determine the table. ColumnType is char,
            // and the FirstItemModel value "E" is a one-character string; Id 58 repeats this pair
            // for TBLES_COCUK.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 15,
                ColumnNameDisplay = "Kimlik - Cinsiyeti",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(char),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName= "CINSIYET"
                    },
                },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "E"),
            });
            // Plain single-location entry on TBLKIMLIK.DINI.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 16,
                ColumnNameDisplay = "Kimlik - Dini",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "DINI"
                    },
                }
            });
            // Choosable with the FirstItemModel value "0 RH -", a multi-character string, and a
            // ColumnType of string; compare Ids 15, 22 and 58, where ColumnType is char and the
            // value is a single character.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 17,
                ColumnNameDisplay = "Kimlik - Kan Grubu",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "KANGRUBU"
                    },
                },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "0 RH -"),
            });
            // Ids 18 to 21 each map one TBLKIMLIK column of string type, with no where clause and
            // no choosable value.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 18,
                ColumnNameDisplay = "Kimlik - İl",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "NUFUS_IL"
                    },
                }
            });
            // Plain single-location entry on TBLKIMLIK.NUFUS_ILCE.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 19,
                ColumnNameDisplay = "Kimlik - İlçe",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName= "NUFUS_ILCE"
                    },
                }
            });
            // Plain single-location entry on TBLKIMLIK.NUFUS_MAH.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 20,
                ColumnNameDisplay = "Kimlik - Mahalle",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName = "NUFUS_MAH"
                    },
                }
            });
            // Plain single-location entry on TBLKIMLIK.NUFUS_KOY.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 21,
                ColumnNameDisplay = "Kimlik - Köy",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName = "NUFUS_KOY"
                    },
                }
            });
            // Id 22 has three locations, more than any other entry here. They use the same column
            // name MEDENIHAL in TBLOZLUK, TBLSICILGECMIS and TBLSICILAY, and the last two carry
            // the identical where clause. It is Choosable, with ColumnType char and the
            // FirstItemModel value "B".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 22,
                ColumnNameDisplay = "Kimlik - Medeni Hali",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(char),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Only this first location of the three has no where clause; the order is
                        // again TBLOZLUK first.
                        TableName= "TBLOZLUK",
                        ColumnName= "MEDENIHAL"
                    },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILGECMIS",
                        ColumnName= "MEDENIHAL",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILAY",
                        ColumnName= "MEDENIHAL",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    },
                },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "B"),
            });
            // Ids 23 to 33 all read TBLILETISIM. Id 23 holds EVADRESI, while Ids 24 onward each
            // name their own EVADR-prefixed column, or EVPOSTAKODU for Id 33.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 23,
                ColumnNameDisplay = "Adres",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRESI"
                    },
                }
            });
            // Single location, TBLILETISIM.EVADRBULVAR.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 24,
                ColumnNameDisplay = "Adres - Bulvar",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRBULVAR"
                    },
                }
            });
            // Single location, TBLILETISIM.EVADRCADDE.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 25,
                ColumnNameDisplay = "Adres - Cadde",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "EVADRCADDE"
                        },
                    }
            });
            // Single location, TBLILETISIM.EVADRSOKAK; the next Id registered after this one is
            // 28.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 26,
                ColumnNameDisplay = "Adres - Sokak",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "EVADRSOKAK"
                        },
                    }
            });
            // Ids are not contiguous: they run 26, 28, 29 and then 32, so 27, 30 and 31 are never
            // registered. Code that walks Ids 1 to 58, or indexes an array by Id, cannot assume
            // every number in that range has an entry.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 28,
                ColumnNameDisplay = "Adres - Dış Kapı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "EVADRDISKAPINO"
                    },
                }
            });
            // Single location, TBLILETISIM.EVADRICKAPINO, followed by the gap before Id 32.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 29,
                ColumnNameDisplay = "Adres - İç Kapı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "EVADRICKAPINO"
                    },
                }
            });
            // Single location, TBLILETISIM.EVADRKOY, and the first Id after the gap.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 32,
                ColumnNameDisplay = "Adres - Köy",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "EVADRKOY"
                    },
                }
            });
            // Single location, TBLILETISIM.EVPOSTAKODU; ColumnType is string, not a number.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 33,
                ColumnNameDisplay = "Adres - Posta Kodu",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "EVPOSTAKODU"
                    },
                }
            });
            // Goes back to TBLKIMLIK after the TBLILETISIM run, so entries follow Id order and
            // category, not table order.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 34,
                ColumnNameDisplay = "Yabancı Kimlik No",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLKIMLIK",
                        ColumnName = "YABANCIKIMLIKNO"
                    },
                }
            });
            // Single location in TBLOZLUK.ESADI, string type, in the same category as the
            // TBLKIMLIK entries.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 35,
                ColumnNameDisplay = "Eş Adı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName = "ESADI"
                    },
                }
            });
            // Last entry of the second category. It has ColumnType char, two locations
            // (TBLOZLUK.BITIRDIGITAHSILI, then TBLSICILGECMIS.TAHSILI with the where clause) and
            // the FirstItemModel value "-".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 36,
                ColumnNameDisplay = "Tahsili",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(char),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName= "BITIRDIGITAHSILI"
                    },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILGECMIS",
                        ColumnName= "TAHSILI",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    },
                },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "-"),
            });
            // The third category starts here and covers Ids 37 to 50. Ids 37, 38 and 43 map
            // TBLSICIL columns directly, with no where clause; elsewhere in this method TBLSICIL
            // appears only inside the subquery text.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 37,
                ColumnNameDisplay = "Ayrılış Kodu",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLSICIL",
                        ColumnName = "AYRILIS_KODU"
                        },
                    }

            });
            // Single TBLSICIL location, AYRILIS_NEDENI, without a where clause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 38,
                ColumnNameDisplay = "Ayrılış Nedeni",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLSICIL",
                        ColumnName = "AYRILIS_NEDENI"
                        },
                    }
            });
            // Single TBLILETISIM location, EVTEL, string type.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 39,
                ColumnNameDisplay = "Telefonu",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "EVTEL"
                    },
                }
            });
            // Single TBLILETISIM location, SAHSICEPTEL, string type.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 40,
                ColumnNameDisplay = "Cep Telefonu",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "SAHSICEPTEL"
                        },
                    }
            });
            // Two locations in different tables with different column names: TBLILETISIM.ISMAIL
            // first, then TBLSICILGECMIS.EMAIL scoped by the where clause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 41,
                ColumnNameDisplay = "E-Posta",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "ISMAIL"
                        },
            new TableColumnModel
            {
                TableName = "TBLSICILGECMIS",
                ColumnName = "EMAIL",
                AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
            },
        }
            });
            // Both locations are in TBLILETISIM (SAHSIMAIL, then KISISELMAIL), which shows that
            // one entry can list several columns of a single table; neither has a where clause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 42,
                ColumnNameDisplay = "Kişisel E-Posta",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "SAHSIMAIL"
                        },
                    new TableColumnModel
                    {
                        TableName= "TBLILETISIM",
                        ColumnName = "KISISELMAIL"
                        },
                    }
            });
            // IND_DILEK is mapped under the same name in TBLSICIL and TBLSICILAY, and only the
            // TBLSICILAY location has the where clause. It is Choosable, with ColumnType char and
            // the value "H".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 43,
                ColumnNameDisplay = "İndirim Dilekçesi",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(char),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLSICIL",
                        ColumnName = "IND_DILEK"
                        },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILAY",
                        ColumnName = "IND_DILEK",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                        },
                    },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "H"),
            });
            // ColumnType is byte, but the FirstItemModel value is the string "0". The two are set
            // separately, so changing one leaves the other as it was; Ids 46 and 47 have the same
            // split.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 44,
                ColumnNameDisplay = "Eski Hükümlü",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(byte),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName = "ESKIHUKUMLU"
                        },
                    },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "0"),
            });
            // Same shape as Id 43: GOCMEN in TBLOZLUK, then in TBLSICILAY with the where clause,
            // Choosable, char, value "H".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 45,
                ColumnNameDisplay = "Göçmen",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(char),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName = "GOCMEN"
                        },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILAY",
                        ColumnName = "GOCMEN",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                        },
                    },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "H"),
            });
            // The only short ColumnType in this method; a single TBLOZLUK location and the value
            // "0", as in Ids 44 and 47.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 46,
                ColumnNameDisplay = "Terörle Mücadele Kapsamlı",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(short),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName = "TERORLEMUCADELE"
                        },
                    },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "0"),
            });
            // ColumnType is byte, with two locations: SAKATLIK_DRC in TBLOZLUK, then in TBLSICILAY
            // with the where clause. It is Choosable with the value "0".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 47,
                ColumnNameDisplay = "Sakatlık Derecesi",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(byte),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLOZLUK",
                        ColumnName = "SAKATLIK_DRC"
                        },
                    new TableColumnModel
                    {
                        TableName= "TBLSICILAY",
                        ColumnName = "SAKATLIK_DRC",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                        },
                    },
                Choosable = true,
                FirstItemModel = new FirstItemModel(value: "0"),
            });
            // Ids 48 to 50 are the only int entries and map only to TBLSICILAY, so each of their
            // locations carries the where clause. None of them is Choosable or has a
            // FirstItemModel.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 48,
                ColumnNameDisplay = "1. Derece Sakat Yakın",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(int),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // With no TBLOZLUK location ahead of it, this entry depends entirely on
                        // the where clause to tie TBLSICILAY rows to @EmployeeId.
                        TableName= "TBLSICILAY",
                        ColumnName = "DERECE1_YAKIN_SAYISI",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                        },
                    },
            });
            // Same shape as Id 48, reading DERECE2_YAKIN_SAYISI.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 49,
                ColumnNameDisplay = "2. Derece Sakat Yakın",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(int),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLSICILAY",
                        ColumnName = "DERECE2_YAKIN_SAYISI",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                        },
                    },
            });
            // Same shape as Ids 48 and 49, reading DERECE3_YAKIN_SAYISI; this ends the third
            // category.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 50,
                ColumnNameDisplay = "3. Derece Sakat Yakın",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(int),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLSICILAY",
                        ColumnName = "DERECE3_YAKIN_SAYISI",
                        AnonymousQueryWhereClause="SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                        },
                    },
            });


            // The last category covers Ids 51 to 58, all reading TBLES_COCUK with no where clause.
            // Several column names here (MERNISNO, ADI, UYRUGU, CINSIYET) match names used in
            // other tables, so TableName is what keeps the locations apart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 51,
                ColumnNameDisplay = "Eş/Çocuk TC Kimlik No",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "MERNISNO"
                        },
                    },
            });
            // Single TBLES_COCUK location, ADI; TBLOZLUK.ADI belongs to Id 2.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 52,
                ColumnNameDisplay = "Eş/Çocuk Adı",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "ADI"
                        },
                    },
            });
            // Single TBLES_COCUK location, SADI.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 53,
                ColumnNameDisplay = "Eş/Çocuk Soyadı",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "SADI"
                        },
                    },
            });
            // The third DateTime entry, on TBLES_COCUK.DTAR.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 54,
                ColumnNameDisplay = "Eş/Çocuk Doğum Tarihi",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "DTAR"
                        },
                    },
            });
            // Single TBLES_COCUK location, DYER, string type.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 55,
                ColumnNameDisplay = "Eş/Çocuk Doğum Yeri",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "DYER"
                        },
                    },
            });
            // Single TBLES_COCUK location, ADRES, string type.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 56,
                ColumnNameDisplay = "Eş/Çocuk Adresi",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "ADRES"
                        },
                    },
            });
            // Single TBLES_COCUK location, UYRUGU, matching the column name of Id 12 in TBLKIMLIK.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 57,
                ColumnNameDisplay = "Eş/Çocuk Uyruğu",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "UYRUGU"
                        },
                    },
            });
            // The final registration and the only Choosable entry of this category. It repeats Id
            // 15's ColumnType char and FirstItemModel value "E", but on TBLES_COCUK.CINSIYET
            // instead of TBLOZLUK. Nothing runs after it, so Initialize ends after 55 Register
            // calls.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 58,
                ColumnNameDisplay = "Eş/Çocuk Cinsiyeti",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(char),
                TableColumnModelList = new System.Collections.Generic.List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName= "TBLES_COCUK",
                        ColumnName = "CINSIYET"
                        },
                    },
                Choosable= true,
                FirstItemModel = new FirstItemModel(value: "E")
            });
        }
    }
}
