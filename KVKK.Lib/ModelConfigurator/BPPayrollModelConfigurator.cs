/*
 * Fills the static catalog ModelCatalogRepository.Model with a fixed list of DataPlaceholderModel
 * entries. Each entry pairs a hand-picked Id, a display label, a category and a CLR value type
 * with one or more table columns to read. Constructing the class runs Initialize, which calls
 * Clear and then Register once per entry in a single straight sequence, so the catalog ends up
 * holding this list. Most columns carry a SQL where-clause fragment that reads the @EmployeeId
 * parameter, and table names keep the literal $V(Firm) token; nothing in this class binds that
 * parameter or replaces the token. Entries marked Choosable also get a FirstItemModel, either a
 * bare code or a code plus a lookup table, field and filter.
 */
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain;
using System;
using System.Collections.Generic;

namespace KVKK.Lib.ModelConfigurator
{
    /// <summary>
    /// Declares no fields, so all its effect lands on the static ModelCatalogRepository.Model.
    /// Every instance works on that one shared catalog, and each construction repeats the whole
    /// registration for every reader of it.
    /// </summary>
    public class BPPayrollModelConfigurator
    {
        /// <summary>
        /// Registration runs eagerly here, so a caller only has to construct the object; the
        /// instance is not needed afterwards for the catalog to stay filled.
        /// </summary>
        public BPPayrollModelConfigurator()
        {
            // Because the constructor calls Initialize, the Clear inside it also runs at
            // construction, so whatever the catalog held just before is subject to that Clear.
            Initialize();
        }

        /// <summary>
        /// Public, so it can be called again after construction; each call repeats Clear and then
        /// the identical Register sequence, so the outcome depends only on the list below, not on
        /// how often it runs. Registration order is not Id order: 109 sits between 20 and 21, 108
        /// between 74 and 75, and no entry uses Id 17. A new entry needs an Id checked against the
        /// whole method.
        /// </summary>
        public void Initialize()
        {
            
            // Clear has to stay ahead of every Register; without it, a second Initialize would
            // register the same Ids on top of the first set, and how Register treats a repeated Id
            // is not decided in this class.
            ModelCatalogRepository.Model.Clear();
            // Sets the pattern used by many entries below: a PERSON column filtered by LREF =
            // @EmployeeId, then a PERHIST column of the same name with no where clause of its own.
            // Traced for Id 1, PREFIX is read from the PERSON row whose LREF equals the employee
            // id, while the PERHIST source leaves AnonymousQueryWhereClause at its default value.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 1,
                ColumnNameDisplay = "Akademik Unvanı",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="PREFIX",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="PREFIX"} }

            });
            // Adds a third source, FAMILY, filtered by RELATION = 0 and PERREF = @EmployeeId. The
            // FAMILY clause ties rows to the employee through PERREF rather than LREF, so the same
            // @EmployeeId value is compared against a different column in each table of the list.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 2,
                ColumnNameDisplay = "Adı",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="NAME",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="NAME"} ,
                new TableColumnModel { TableName= "LH_$V(Firm)_FAMILY",ColumnName="NAME",AnonymousQueryWhereClause= "RELATION = 0 AND PERREF = @EmployeeId"} }

            });
            // Mirrors Id 2 column for column with SURNAME, keeping the same PERSON, PERHIST,
            // FAMILY order. A list's order is the only ordering information an entry carries, so
            // editing one of the pair without the other makes them diverge.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 3,
                ColumnNameDisplay = "Soyadı",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> {
                    new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="SURNAME",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="SURNAME"} ,
                new TableColumnModel { TableName= "LH_$V(Firm)_FAMILY",ColumnName="SURNAME",AnonymousQueryWhereClause= "RELATION = 0 AND PERREF = @EmployeeId"} }

             });

            // Only PERSON and PERHIST; unlike Ids 2 and 3 there is no FAMILY source, so this value
            // is tied to the employee solely through the PERSON LREF clause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 4,
                ColumnNameDisplay = "İkinci Adı",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="MIDNAME",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="MIDNAME"} }

            });


            // First DateTime entry and a single-source one: only PERSON.INDATE is listed, with no
            // history-table copy anywhere in the catalog.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 5,
                ColumnNameDisplay = "Giriş Tarihi",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="INDATE",AnonymousQueryWhereClause="LREF = @EmployeeId" } }

            });

            // Three sources, and the ASSIGN source uses a different column name, PERTITLE, so a
            // column name cannot be assumed equal across one list. Choosable, with a
            // FirstItemModel whose code is string.Empty and whose lookup is QUALFDEF.CODE under
            // the raw filter fragment TYP=9.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 6,
                ColumnNameDisplay = "Unvanı",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="TITLE",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="TITLE"},
                new TableColumnModel { TableName= "LH_$V(Firm)_ASSIGN",ColumnName="PERTITLE"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code:string.Empty,tableName: "LH_$V(Firm)_QUALFDEF",fieldName: "CODE",filter: "TYP=9")

            });

            // Reads ASSIGN.TITLE alone, with no where clause at all, so none of its columns refers
            // to @EmployeeId. Compare Id 6, whose ASSIGN source is PERTITLE rather than TITLE.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 7,
                ColumnNameDisplay = "Görevi",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_ASSIGN",ColumnName="TITLE"} }

            });

            
            // Choosable with FirstItemModel(code: null): only the code argument is given, so
            // tableName, fieldName and filter take whatever defaults the FirstItemModel
            // constructor declares. Null here and string.Empty in Id 6 are passed as different
            // values, and the two forms are not interchangeable without checking FirstItemModel.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 8,
                ColumnNameDisplay = "Yöneticisi",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="SUPREF",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="SUPREF"} },
                Choosable =  true,
                FirstItemModel = new FirstItemModel(code: null)
            });


            // ColumnType is byte, yet the FirstItemModel code is the string "0"; codes are always
            // passed as strings in this file, whatever the ColumnType. The FAMILY source reuses
            // the RELATION = 0 filter from Id 2.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 9,
                ColumnNameDisplay = "Cinsiyeti",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="SEX",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_FAMILY",ColumnName="SEX",AnonymousQueryWhereClause="RELATION = 0 AND PERREF = @EmployeeId"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });

            // The PERIDINF source finds its row in two steps: the subquery takes IDREF from FAMILY
            // where RELATION = 0 and PERREF = @EmployeeId, and PERIDINF.LREF must equal that
            // value. Because the comparison is =, the subquery must return at most one row; when
            // no FAMILY row matches, the comparison is against NULL and selects nothing.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 10,
                ColumnNameDisplay = "Doğum Tarihi",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="BIRTHDATE",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="BIRTHDATE",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });

            // Combines all three lookup styles in one list: PERSON by LREF, PERHIST with no
            // clause, and PERIDINF through the scalar FAMILY IDREF subquery described at Id 10.
            // Choosable with the bare code "0".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 11,
                ColumnNameDisplay = "Medeni Hali",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="STATUS",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="STATUS"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="STATUS",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });


            // PERIDINF is listed first and PERHIST second, with no PERSON source. The
            // FirstItemModel code "1" is used by this entry alone; every other bare code in the
            // file is "0" or null.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 12,
                ColumnNameDisplay = "Ehliyet Sınıfı",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> {  new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="DRIVINGCLASS",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="DRIVINGCLASS"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "1")
            });


            // Single PERIDINF source reached through the same scalar FAMILY subquery as Id 10;
            // DateTime and not Choosable, so no FirstItemModel is set.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 13,
                ColumnNameDisplay = "Ehliyet Tarihi",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="DRIVINGDATE",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });


            // ColumnType is int rather than byte, but the code is still the string "0". Sources
            // are the usual PERSON-by-LREF and unfiltered PERHIST pair.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 14,
                ColumnNameDisplay = "Öğrenim Durumu",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(int),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="EDUCATION",AnonymousQueryWhereClause="LREF = @EmployeeId" },
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="EDUCATION"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });


            // The employee's own PERIDINF.PROFESSION plus PERHIST. Id 74 reads the same PERIDINF
            // column for other FAMILY rows; the RELATION = 0 versus RELATION <> 0 filter is what
            // keeps the two entries' rows apart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 15,
                ColumnNameDisplay = "Mesleği",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> {  new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="PROFESSION",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="PROFESSION"} }
            });

            // An int column from PERSON, Choosable with a lookup on TYPEDEF field NR under filter
            // TYP=-44. The code is string.Empty as in Id 6, but the lookup table and field differ,
            // so each Choosable entry names its own lookup.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 16,
                ColumnNameDisplay = "Meslek Kodu",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(int),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="JOBREF",AnonymousQueryWhereClause="LREF = @EmployeeId" } },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code:string.Empty,tableName: "LH_$V(Firm)_TYPEDEF",fieldName: "NR",filter: "TYP=-44")

            });

            // Follows Id 16 directly; no entry uses Id 17. PERIDINF is read through the scalar
            // FAMILY subquery and PERHIST without a clause, with the bare code "0".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 18,
                ColumnNameDisplay = "Askerlik Durumu",
                Category = "Sicil Yönetimi",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> {  new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="MILTSTATUS",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="MILTSTATUS"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });

            // Begins the entries whose PERFIN source has no where clause, so neither the PERFIN
            // nor the PERHIST column here carries an @EmployeeId filter. The lookup is
            // QUALFDEF.CODE, the table and field of Id 6, under the different filter TYP=6.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 19,
                ColumnNameDisplay = "Banka Adı",
                Category = "Ödeme Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> {  new TableColumnModel {  TableName= "LH_$V(Firm)_PERFIN",ColumnName="BANKNAME"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="BANKNAME"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: string.Empty, tableName: "LH_$V(Firm)_QUALFDEF", fieldName: "CODE", filter: "TYP=6")
            });

            // The PERFIN column is BRANCHCODE while the PERHIST column is BANKCODE, so the two
            // sources of this one entry differ in column name. The lookup is QUALFDEF.CODE again,
            // this time under TYP=7.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 20,
                ColumnNameDisplay = "Banka Şubesi Kodu",
                Category = "Ödeme Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERFIN",ColumnName="BRANCHCODE"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="BANKCODE"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: string.Empty, tableName: "LH_$V(Firm)_QUALFDEF", fieldName: "CODE", filter: "TYP=7")
            });

            // Registered between Ids 20 and 21 despite its Id, so walking the catalog in
            // registration order, if it keeps that order, will not give ascending Ids. Choosable
            // with a null code and no lookup table, unlike its neighbour Id 20.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 109,
                ColumnNameDisplay = "Banka Şubesi Adı",
                Category = "Ödeme Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> {  new TableColumnModel {  TableName= "LH_$V(Firm)_PERFIN",ColumnName="BANKBRANCH"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="BANKBRANCH"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });

            // PERFIN and PERHIST with the matching column name BANKNO, no clause on either, and
            // not Choosable.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 21,
                ColumnNameDisplay = "Banka Hesap Numarası",
                Category = "Ödeme Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERFIN",ColumnName="BANKNO"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="BANKNO"} }

            });

            
            // Same shape as Id 21, reading IBANNO from both tables with no filters.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 22,
                ColumnNameDisplay = "Banka IBAN Numarası",
                Category = "Ödeme Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERFIN",ColumnName="IBANNO"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="IBANNO"} }

            });

            // Shares the payment category with Ids 19 to 22 but reads PERSON with the LREF clause,
            // so the category does not tell which table an entry reads. byte with the bare code
            // "0".
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 23,
                ColumnNameDisplay = "Eski Hükümlü",
                Category = "Ödeme Bilgileri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="PRISONER",AnonymousQueryWhereClause="LREF = @EmployeeId" } },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });

            // Same single-source PERSON shape as Id 23, with column TERRORINJURED and the same "0"
            // code.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 24,
                ColumnNameDisplay = "Terör Mağduru",
                Category = "Ödeme Bilgileri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="TERRORINJURED",AnonymousQueryWhereClause="LREF = @EmployeeId" } },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });


            // Pairs an unfiltered PERFIN column with a FAMILY column filtered by RELATION = 0. Its
            // counterpart with the same label is Id 75, which uses RELATION <> 0 and adds
            // FAMILYHIST.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 25,
                ColumnNameDisplay = "Sakatlık Derecesi",
                Category = "Bordro Bilgileri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERFIN",ColumnName="INJUREDEGREE"},
                new TableColumnModel { TableName= "LH_$V(Firm)_FAMILY",ColumnName="INJUREDEGREE",AnonymousQueryWhereClause = "RELATION = 0 AND PERREF = @EmployeeId"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });

            // Single source, PERSON.SSKNO by LREF, with no history or PERFIN copy; typed string
            // and not Choosable.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 26,
                ColumnNameDisplay = "Sosyal Güvenlik Numarası",
                Category = "Çalışma Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERSON",ColumnName="SSKNO",AnonymousQueryWhereClause="LREF = @EmployeeId" } }

            });

            // Only PERFIN.INSSTARTDATE, with no where clause; it is the one DateTime entry whose
            // sole source has no @EmployeeId filter.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 27,
                ColumnNameDisplay = "S.G. Başlangıç Tarihi",
                Category = "Çalışma Bilgileri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_PERFIN",ColumnName="INSSTARTDATE"}  }

            });

            // Three sources, and the PERSON column is TTFNO rather than IDTCNO. PERSON is listed
            // last here, the reverse of the early entries where it came first. Id 76 is the
            // RELATION <> 0 counterpart and reads PERIDINF only.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 28,
                ColumnNameDisplay = "TC. Kimlik No",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="IDTCNO",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="IDTCNO"},new TableColumnModel { TableName= "LH_$V(Firm)_PERSON",ColumnName="TTFNO",AnonymousQueryWhereClause="LREF = @EmployeeId"} }

            });
            // PERIDINF through the scalar FAMILY subquery plus PERHIST. Id 77 reads the same
            // PERIDINF column for the other family rows.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 29,
                ColumnNameDisplay = "Seri No",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="SERIALNO",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="SERIALNO"} }

            });

            // Single PERIDINF source with no PERHIST copy, unlike Id 29. Id 78 is its counterpart
            // using IN and RELATION <> 0.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 30,
                ColumnNameDisplay = "Baba Adı",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="DADDY",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });

            // Same single-source shape as Id 30 with column MUMMY; Id 79 is the family-member
            // counterpart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 31,
                ColumnNameDisplay = "Ana Adı",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="MUMMY",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });

            // Choosable with a null code even though it reads PERIDINF only; Id 80 repeats the
            // same Choosable setting for the other family rows.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 32,
                ColumnNameDisplay = "Doğum Yeri",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="BIRTHPLACE",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });


            // byte with the bare code "0", read from PERIDINF alone; Id 83 is the counterpart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 33,
                ColumnNameDisplay = "Kan Grubu",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="BLOODGROUP",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });


            // Single PERIDINF source, string and not Choosable; Id 84 is the counterpart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 34,
                ColumnNameDisplay = "Uyruğu",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="NATIONALITY",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });


            // Same shape as Id 34 with column RELIGION; Id 85 is the counterpart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 35,
                ColumnNameDisplay = "Dini",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="RELIGION",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });


            // PERIDINF plus PERHIST for CITY, Choosable with a null code. Its counterpart Id 86
            // has no PERHIST source.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 36,
                ColumnNameDisplay = "İl",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="CITY",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="CITY"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });


            // Same as Id 36 with TOWN; Id 87 is the counterpart and likewise lacks PERHIST.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 37,
                ColumnNameDisplay = "İlçe",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="TOWN",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="TOWN"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });


            // VILLAGE from PERIDINF and PERHIST, but not Choosable, unlike Ids 36 and 37 just
            // above. Id 88 is the counterpart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 38,
                ColumnNameDisplay = "Mahalle-Köy",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="VILLAGE",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="VILLAGE"} }

            });

            // EXSURNAME from PERIDINF and PERHIST; Id 89 reads PERIDINF only for the other family
            // rows.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 39,
                ColumnNameDisplay = "Önceki Soyadı",
                Category = "Nüfus Cüzdanı Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="EXSURNAME",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="EXSURNAME"} }

            });

            // First entry of a new category; PASSPORTNO from PERIDINF through the scalar subquery,
            // plus PERHIST.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 40,
                ColumnNameDisplay = "Pasaport No",
                Category = "Pasaport Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="PASSPORTNO",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"},
                new TableColumnModel { TableName= "LH_$V(Firm)_PERHIST",ColumnName="PASSPORTNO"} }

            });

            // VISA_TYPE from PERIDINF alone. Unlike most entries in the categories above, it has
            // no RELATION <> 0 counterpart among the registrations.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 41,
                ColumnNameDisplay = "Vize Türü",
                Category = "Pasaport Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="VISA_TYPE",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });


            // VISA_NO, same single-source shape as Id 41 and likewise without a family-member
            // counterpart.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 42,
                ColumnNameDisplay = "Vize No",
                Category = "Pasaport Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="VISA_NO",AnonymousQueryWhereClause="LREF = (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId)"} }

            });

            // HEALTH is matched on HEALTH.CARDREF against FAMILY.LREF, whereas the PERIDINF
            // entries match PERIDINF.LREF against FAMILY.IDREF. IN accepts any number of FAMILY
            // rows, and any number of HEALTH rows per card can match, so this entry can yield
            // several values for one employee.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 43,
                ColumnNameDisplay = "Açıklama",
                Category = "Sağlık Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_HEALTH",ColumnName="EXP1",AnonymousQueryWhereClause="CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

        
            // Starts the CONTACT entries for RELATION = 0; each puts a TYP condition ahead of the
            // same CARDREF IN FAMILY subquery. Each TYP value from 1 to 6 appears in three entries
            // that differ only in the column read, DEF, EXP1 or EXP2; for example, this entry
            // reads DEF where TYP = 1.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 44,
                ColumnNameDisplay = "Adres Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 1 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Same row filter as Id 44 with column EXP1. Several CONTACT rows can share TYP = 1
            // for one card, so the filter alone does not pin a single row.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 45,
                ColumnNameDisplay = "Adres Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 1 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // EXP2 for TYP = 1, closing the triple that starts at Id 44; Ids 90 to 92 are the same
            // triple for RELATION <> 0.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 46,
                ColumnNameDisplay = "Adres Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 1 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Starts the TYP = 2 triple, Ids 47 to 49, reading DEF, EXP1 and EXP2 in that order.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 47,
                ColumnNameDisplay = "Telefon Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 2 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Same filter as Id 47 with only the ColumnName changed, so altering the TYP value
            // means editing all three entries of the triple together.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 48,
                ColumnNameDisplay = "Telefon Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 2 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // Ends the TYP = 2 triple; its family-member twin, with identical label and category,
            // is Id 95.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 49,
                ColumnNameDisplay = "Telefon Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 2 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Starts the TYP = 3 triple, Ids 50 to 52, which follows the DEF, EXP1, EXP2 order.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 50,
                ColumnNameDisplay = "Cep Telefonu Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 3 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // EXP1 for TYP = 3; the CARDREF subquery text is the same as in every other RELATION =
            // 0 CONTACT entry.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 51,
                ColumnNameDisplay = "Cep Telefonu Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 3 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // Ends the TYP = 3 triple; Id 98 is its twin for RELATION <> 0.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 52,
                ColumnNameDisplay = "Cep Telefonu Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 3 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Starts the TYP = 4 triple, Ids 53 to 55.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 53,
                ColumnNameDisplay = "Çağrı Cihazı Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 4 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // EXP1 for TYP = 4, same filter as Id 53.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 54,
                ColumnNameDisplay = "Çağrı Cihazı Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 4 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // Ends the TYP = 4 triple; its twin is Id 101.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 55,
                ColumnNameDisplay = "Çağrı Cihazı Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 4 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Starts the TYP = 5 triple, Ids 56 to 58.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 56,
                ColumnNameDisplay = "Fax Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 5 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // EXP1 for TYP = 5, same filter as Id 56.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 57,
                ColumnNameDisplay = "Fax Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 5 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // Ends the TYP = 5 triple; its twin is Id 104.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 58,
                ColumnNameDisplay = "Fax Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 5 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Starts the TYP = 6 triple, Ids 59 to 61, the last TYP value with DEF, EXP1 and EXP2
            // entries.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 59,
                ColumnNameDisplay = "Eposta Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 6 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // EXP1 for TYP = 6, same filter as Id 59.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 60,
                ColumnNameDisplay = "Eposta Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 6 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // Ends the TYP = 6 triple; its twin is Id 107.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 61,
                ColumnNameDisplay = "Eposta Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 6 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // Begins the ten address-detail entries: each uses TYP = -1, reads EXP1, and adds an
            // LNNR condition to pick the row. Worked through: this entry returns EXP1 from the
            // CONTACT row with TYP = -1 and LNNR = 1 whose CARDREF is the LREF of a FAMILY row
            // with RELATION = 0 and PERREF = @EmployeeId.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 62,
                ColumnNameDisplay = "Adres Detayları : Bulvar",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=1 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // LNNR = 3. Registration order does not follow LNNR: the sequence from Id 62 runs 1,
            // 3, 4, 10, 8, 2, 6, 5, 7, 9.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 63,
                ColumnNameDisplay = "Adres Detayları : Sokak",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=3 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // LNNR = 4, otherwise identical to Ids 62 and 63.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 64,
                ColumnNameDisplay = "Adres Detayları : Dış Kapı No",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=4 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });

            // LNNR = 10, the highest; the ten address-detail entries use each LNNR value from 1 to
            // 10 exactly once.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 65,
                ColumnNameDisplay = "Adres Detayları : Köy",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=10 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // LNNR = 8, and Choosable with a null code; only this entry and Id 71 are Choosable
            // among the address details.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 66,
                ColumnNameDisplay = "Adres Detayları : İlçe",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=8 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });
            // LNNR = 2, registered sixth of the ten despite its low LNNR.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 67,
                ColumnNameDisplay = "Adres Detayları : Cadde",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=2 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // LNNR = 6, same CARDREF subquery as the rest of the group.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 68,
                ColumnNameDisplay = "Adres Detayları : Mahalle/Semt",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=6 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // LNNR = 5, plain string entry, not Choosable.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 69,
                ColumnNameDisplay = "Adres Detayları : İç Kapı No",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=5 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // LNNR = 7; the value is typed string like every other CONTACT entry.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 70,
                ColumnNameDisplay = "Adres Detayları : Posta Kodu",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=7 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} }

            });
            // LNNR = 9, Choosable with a null code like Id 66. It is the last RELATION = 0 entry
            // in the list.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 71,
                ColumnNameDisplay = "Adres Detayları : İl",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = -1 AND LNNR=9 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF =  @EmployeeId )"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });
            // First entry filtered by RELATION <> 0: it selects every FAMILY row of the employee
            // except those with RELATION = 0, so one employee can produce several values. Shares
            // its label with Id 2; only the category separates them.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 72,
                ColumnNameDisplay = "Adı",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_FAMILY",ColumnName="NAME",AnonymousQueryWhereClause="RELATION <> 0 AND PERREF = @EmployeeId"} }

            });
            // Counterpart of Id 3 with the same RELATION <> 0 filter as Id 72; reads FAMILY only,
            // with no PERSON or PERHIST source.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 73,
                ColumnNameDisplay = "Soyadı",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_FAMILY",ColumnName="SURNAME",AnonymousQueryWhereClause="RELATION <> 0 AND PERREF = @EmployeeId"} }

            });
            // Uses IN with the IDREF subquery, the multi-row form of the Id 15 clause. With =,
            // more than one qualifying family row would break the scalar subquery; IN accepts any
            // count, including none.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 74,
                ColumnNameDisplay = "Mesleği",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> {  new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="PROFESSION",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"}}
            });

            // Registered between Ids 74 and 75. Same Choosable code "0" as Id 9, but only FAMILY
            // is read, with the RELATION <> 0 filter.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 108,
                ColumnNameDisplay = "Cinsiyeti",
                Category = "Aile Bireyleri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel {  TableName= "LH_$V(Firm)_FAMILY",ColumnName="SEX",AnonymousQueryWhereClause="RELATION <> 0 AND PERREF = @EmployeeId"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });

            // Two sources: FAMILY rows directly, and FAMILYHIST rows whose CARDREF is among those
            // FAMILY rows' LREF values. FAMILYHIST appears in this entry only.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 75,
                ColumnNameDisplay = "Sakatlık Derecesi",
                Category = "Aile Bireyleri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_FAMILY",ColumnName="INJUREDEGREE",AnonymousQueryWhereClause="RELATION <> 0 AND PERREF = @EmployeeId"},
                new TableColumnModel { TableName= "LH_$V(Firm)_FAMILYHIST",ColumnName="INJUREDEGREE",AnonymousQueryWhereClause="CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )" } },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });

            // IDTCNO from PERIDINF for the other family rows; unlike Id 28 there is no PERHIST or
            // PERSON source.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 76,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : TC. Kimlik No",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="IDTCNO",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });
            // SERIALNO through the IN form of the IDREF subquery; counterpart of Id 29 without its
            // PERHIST source.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 77,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Seri No",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="SERIALNO",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });

            // Single PERIDINF source, counterpart of Id 30.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 78,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Baba Adı",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="DADDY",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });

            // Single PERIDINF source, counterpart of Id 31.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 79,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Ana Adı",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="MUMMY",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });
            // Choosable with a null code, matching Id 32's setting for the same column.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 80,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Doğum Yeri",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="BIRTHPLACE",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });
            // The only DateTime entry that uses the RELATION <> 0 filter.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 81,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Doğum Tarihi",
                Category = "Aile Bireyleri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="BIRTHDATE",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });

            // byte with code "0"; it reads STATUS from PERIDINF only, while Id 11 also reads
            // PERSON and PERHIST.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 82,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Medeni Hali",
                Category = "Aile Bireyleri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="STATUS",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });


            // byte with code "0", counterpart of Id 33.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 83,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Kan Grubu",
                Category = "Aile Bireyleri",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="BLOODGROUP",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: "0")
            });


            // Single PERIDINF source, counterpart of Id 34.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 84,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Uyruğu",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="NATIONALITY",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });


            // Single PERIDINF source, counterpart of Id 35.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 85,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Dini",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="RELIGION",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });


            // Choosable with a null code; reads PERIDINF only, whereas Id 36 also lists PERHIST.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 86,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : İl",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="CITY",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });


            // Same as Id 86 with TOWN, counterpart of Id 37.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 87,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : İlçe",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="TOWN",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} },
                Choosable = true,
                FirstItemModel = new FirstItemModel(code: null)
            });


            // Not Choosable, matching Id 38.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 88,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Mahalle-Köy",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="VILLAGE",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });

            // Last PERIDINF entry in the list; counterpart of Id 39 without PERHIST.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 89,
                ColumnNameDisplay = "Nüfus Cüzdanı Bilgileri : Önceki Soyadı",
                Category = "Aile Bireyleri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_PERIDINF",ColumnName="EXSURNAME",AnonymousQueryWhereClause="LREF IN (SELECT IDREF FROM LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId)"} }

            });
            // Label and category match Id 44 exactly; only the Id and the RELATION <> 0 filter set
            // the two apart, so matching by label or category alone cannot tell them apart. Begins
            // the CONTACT triples for the other family rows, following the same TYP 1 to 6 layout
            // as Ids 44 to 61.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 90,
                ColumnNameDisplay = "Adres Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 1 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // EXP1 for TYP = 1, twin of Id 45.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 91,
                ColumnNameDisplay = "Adres Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 1 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });
            // EXP2 for TYP = 1, twin of Id 46.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 92,
                ColumnNameDisplay = "Adres Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 1 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // Starts the TYP = 2 triple for RELATION <> 0, twin of Id 47.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 93,
                ColumnNameDisplay = "Telefon Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 2 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // EXP1 for TYP = 2, twin of Id 48.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 94,
                ColumnNameDisplay = "Telefon Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 2 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });
            // EXP2 for TYP = 2, twin of Id 49.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 95,
                ColumnNameDisplay = "Telefon Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 2 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // Starts the TYP = 3 triple for RELATION <> 0, twin of Id 50.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 96,
                ColumnNameDisplay = "Cep Telefonu Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 3 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // EXP1 for TYP = 3, twin of Id 51.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 97,
                ColumnNameDisplay = "Cep Telefonu Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 3 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });
            // EXP2 for TYP = 3, twin of Id 52.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 98,
                ColumnNameDisplay = "Cep Telefonu Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 3 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // Starts the TYP = 4 triple for RELATION <> 0, twin of Id 53.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 99,
                ColumnNameDisplay = "Çağrı Cihazı Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 4 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // EXP1 for TYP = 4, twin of Id 54.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 100,
                ColumnNameDisplay = "Çağrı Cihazı Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 4 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });
            // EXP2 for TYP = 4, twin of Id 55.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 101,
                ColumnNameDisplay = "Çağrı Cihazı Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 4 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // Starts the TYP = 5 triple for RELATION <> 0, twin of Id 56.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 102,
                ColumnNameDisplay = "Fax Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 5 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // EXP1 for TYP = 5, twin of Id 57.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 103,
                ColumnNameDisplay = "Fax Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 5 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });
            // EXP2 for TYP = 5, twin of Id 58.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 104,
                ColumnNameDisplay = "Fax Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 5 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // Starts the TYP = 6 triple for RELATION <> 0, twin of Id 59.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 105,
                ColumnNameDisplay = "Eposta Tanım",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="DEF",AnonymousQueryWhereClause="TYP = 6 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

            // EXP1 for TYP = 6, twin of Id 60.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 106,
                ColumnNameDisplay = "Eposta Açıklama 1",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP1",AnonymousQueryWhereClause="TYP = 6 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });
            // Last registration, twin of Id 61. No TYP = -1 address-detail entries exist for
            // RELATION <> 0, so those ten details are registered only for RELATION = 0 rows.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel()
            {
                Id = 107,
                ColumnNameDisplay = "Eposta Açıklama 2",
                Category = "Erişim Bilgileri",
                ColumnType = typeof(string),
                TableColumnModelList = new List<TableColumnModel> { new TableColumnModel { TableName= "LH_$V(Firm)_CONTACT",ColumnName="EXP2",AnonymousQueryWhereClause="TYP = 6 AND CARDREF IN ( SELECT LREF FROM  LH_$V(Firm)_FAMILY WHERE RELATION <> 0 AND PERREF = @EmployeeId )"} }

            });

        }
    }
}
