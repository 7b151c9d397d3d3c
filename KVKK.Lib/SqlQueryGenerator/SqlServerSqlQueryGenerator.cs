/*
 * Builds SQL Server command text as plain strings and runs nothing itself. Generic select, insert,
 * update and delete statements are derived from an entity type through the base-class helpers
 * (GetTableName, GetKeyProperty, GetColumnName and related), and their values travel as @-named
 * parameters that the caller binds. Fixed login, lookup, permission-grid and employee-grid queries
 * come in pairs suffixed ForNetsis and ForBP. The Arrange* filter methods append literal " AND
 * ..." clauses to a StringBuilder, so that builder must already hold a grid query ending in a
 * WHERE. The class declares no fields, and each method either returns new text or writes only to
 * the builder it is given.
 */
using KVKK.Entity;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static KVKK.Lib.Extensions.CommonExtension;

namespace KVKK.Lib.SqlQueryGenerator
{
    /// <summary>
    /// SqlServer SqlQuery Generatorü
    /// </summary>
    public class SqlServerSqlQueryGenerator : BaseSqlQueryGenerator
    {
        /// <summary>
        /// T yapısında id alanından
        /// [Get] [TABLE] WHERE [ID] = [ID]
        /// query i oluşturur
        /// </summary>
        public override string GenerateGetQuery<T>()
        {
            // The key property decides both the WHERE column and the parameter name, so a type
            // without one cannot produce a single-row select.
            var keyProperty = GetKeyProperty(typeof(T));

            // A missing key is reported as ArgumentNullException naming "keyProperty", not as a
            // null-return, so callers get an exception before any SQL is built.
            if (keyProperty == null)
            {
                throw new ArgumentNullException("keyProperty");
            }

            string tableName = GetTableName(typeof(T));

            // The WHERE side uses the mapped column name, while the parameter after @ keeps the
            // CLR property name; the caller must bind a parameter named after the property, not
            // the column.
            string parameterName = GetColumnName(keyProperty);

            // The table name is wrapped in brackets but the column name is not, so the column text
            // from GetColumnName is used exactly as returned.
            return string.Format("SELECT * FROM [{0}] WHERE {1} = @{2}", tableName, parameterName, keyProperty.Name);
        }

        /// <summary>
        /// T yapısında
        /// [GetAll] [TABLE]
        /// query i oluşturur
        /// </summary>
        public override string GenerateGetAllQuery<T>()
        {
            // Returns every row and every column of the mapped table, with no filter or ordering.
            string tableName = GetTableName(typeof(T));
            return string.Format("SELECT * FROM [{0}]", tableName);
        }

        /// <summary>
        /// Linq expression ile
        /// [GetByExpression] [TABLE] WHERE [EXPRESSION]
        /// query oluşturur
        /// </summary>
        public override string GenerateGetByExpressionQuery<T>(System.Linq.Expressions.Expression<Func<T, bool>> expression)
        {
            string tableName = GetTableName(typeof(T));
            // The expression is turned into text by the base-class GetWhereClause, and that text
            // is placed right after the table name; it is expected to carry its own WHERE keyword.
            string whereClause = GetWhereClause(expression);

            return string.Format("SELECT * FROM [{0}] {1}", tableName, whereClause);
        }

        /// <summary>
        /// Entity yapısındaki alanları içeren
        /// [INSERT] [TABLE] ([FIELD1], [FIELD2]) VALUES(@FIELD1, @FIELD2)
        /// query i oluşturur
        /// </summary>
        public override string GenerateInsertQuery(KVKKEntity entity)
        {
            // Table, column list and @-parameter list all come from the runtime type of the
            // entity, so a derived entity maps to its own table rather than to KVKKEntity's.
            string tableName = GetTableName(entity.GetType());
            string columnNames = GetColumnNames(entity);
            string propertyNamesWithAt = GetPropertyNamesWithAt(entity);

            // The trailing SELECT CAST(SCOPE_IDENTITY() as int) runs in the same batch, so
            // executing this text as a scalar yields the identity value generated by this insert
            // as an int.
            return string.Format("INSERT INTO [{0}] ({1}) VALUES ({2});SELECT CAST(SCOPE_IDENTITY() as int)", tableName, columnNames, propertyNamesWithAt);
        }

        /// <summary>
        /// Entity yapısındaki alanları içeren
        /// [UPDATE] [TABLE] SET ([FIELD1] = @[FIELD1], ...) WHERE [ID_FIELD] =  @[ID_FIELD]
        /// query i oluşturur
        /// </summary>
        public override string GenerateUpdateQuery(KVKKEntity entity)
        {
            // An update without a key would touch every row, so the missing-key case throws here
            // before any SQL is built.
            var keyProperty = GetKeyProperty(entity.GetType());

            if (keyProperty == null)
            {
                throw new ArgumentNullException("keyProperty");
            }

            string tableName = GetTableName(entity.GetType());

            string updateValues = GetUpdateValues(entity);

            // Unlike the select, both the WHERE column and its parameter here use keyProperty.Name
            // directly, and the SET list comes from GetUpdateValues on the same entity.
            return string.Format("UPDATE [{0}] SET {1} WHERE {2} = @{3}", tableName, updateValues, keyProperty.Name, keyProperty.Name);
        }

        /// <summary>
        /// Entity yapısındaki alanları içeren
        /// [DELETE FROM] [TABLE] WHERE [ID_FIELD] =  @[ID_FIELD]
        /// query i oluşturur
        /// </summary>
        public override string GenerateDeleteQuery(KVKKEntity entity)
        {
            // The runtime type is read once and reused for both the key lookup and the table name.
            Type type = entity.GetType();

            var keyProperty = GetKeyProperty(type);
            if (keyProperty == null)
            {
                throw new ArgumentNullException("keyProperty");
            }

            string tableName = GetTableName(type);

            // Produces "DELETE FROM [Table] WHERE Key = @Key" with the property name on both
            // sides, so the entity's key value must be bound under that property name.
            return string.Format("DELETE FROM [{0}] WHERE {1} = @{2}", tableName, keyProperty.Name, keyProperty.Name);
        }

        public override string GenerateDeleteAllQuery(KVKKEntity entity)
        {
            // Only the table name is needed; the statement has no WHERE and removes every row of
            // the mapped table.
            Type type = entity.GetType();
            string tableName = GetTableName(type);

            return string.Format("DELETE FROM [{0}]", tableName);
        }

        public override string IsSsoUserValidQuery()
        {
            // Returns the matching ID for a username and password pair, bound through @username
            // and @password; an empty result means no match.
            return "select ID from NETSIS..SSOUSER where USERNAME =@username and PASSWORD =@password";
        }

        public override string IsSsoUserHasRightQuery()
        {
            // Counts rows for the user, module and program where at least one of SORGU, KAYIT,
            // DUZELTME or SILME equals 'E'; a count above zero means the user has some right on
            // that program.
            return "select COUNT(*) from TBLKULLANPROGP PP INNER JOIN TBLKULLANP KP ON KP.ISYERI = PP.ISYERI and KP.KULLANICI_NO = PP.KULLANICI_NO where KP.SSOUSERID = @ssouserid AND PP.MODUL_NO = @module AND PP.PROGRAM_NO = @program AND(PP.SORGU = 'E' OR PP.KAYIT = 'E' OR PP.DUZELTME = 'E'OR PP.SILME = 'E')";
        }

        public override string IsBPUserValidQuery()
        {
            // The leading space is harmless to SQL Server; LOGICALREF is aliased to ID so the
            // result has the same column name as the SSO variant.
            return " select LOGICALREF AS ID from L_CAPIUSER WHERE NAME =@username AND KEY_MD5  =@password";
        }

        public override string IsBPUserHasRightQuery()
        {
            // Counts users with this LOGICALREF whose KVKKUSER flag is 1, so the result is either
            // 0 or the number of such rows.
            return "select count(*) from L_CAPIUSER WHERE KVKKUSER =1 AND LOGICALREF = @userid";
        }

        public override IList<string> GenerateMakeAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels)
        {
            // One UPDATE is produced per column model, in input order; an empty sequence yields an
            // empty list.
            List<string> queryList = new List<string>();

            foreach (var item in tableColumnModels)
            {
                // Every statement overwrites the column with the same @Mask parameter, so the
                // caller binds @Mask once per execution; the model's AnonymousQueryWhereClause is
                // inserted verbatim after WHERE.
                var query = string.Format("UPDATE [{0}] SET {1} = @Mask WHERE {2}",
                    item.TableName,
                    item.ColumnName,
                    item.AnonymousQueryWhereClause);
                queryList.Add(query);
            }
            return queryList;
        }

        public override string GenerateGetFirstNotNullQuery(FirstItemModel firstItemModel)
        {
            string query = string.Empty;

            // A null or empty WhereClause selects the shorter form, so an empty filter never
            // leaves a dangling AND.
            if (string.IsNullOrEmpty(firstItemModel.WhereClause))
            {
                // TOP 1 with ascending order returns the smallest non-null value of the column, or
                // no row if the column has only nulls.
                query = string.Format("SELECT TOP 1 {0} FROM {1} WHERE {0} IS NOT NULL ORDER BY {0} ASC",
                    firstItemModel.ColumnName,
                    firstItemModel.TableName);
            }
            else
            {
                // For ColumnName NAME, TableName T and WhereClause "X = 1" this yields "SELECT TOP
                // 1 NAME FROM T WHERE NAME IS NOT NULL AND X = 1 ORDER BY NAME ASC".
                query = string.Format("SELECT TOP 1 {0} FROM {1} WHERE {0} IS NOT NULL AND {2} ORDER BY {0} ASC",
                    firstItemModel.ColumnName,
                    firstItemModel.TableName,
                    firstItemModel.WhereClause);
            }

            return query;
        }

        public override string GenerateFirmQueryForNetsis()
        {
            // Codes -1 and 0 are left out of the list; columns are aliased CODE and NAME so both
            // firm queries return the same shape.
            return "SELECT ISLETME_KODU AS CODE, ADI AS NAME FROM TBLISLETMELER WHERE ISLETME_KODU NOT IN(-1, 0)";
        }

        public override string GenerateFirmQueryForBP()
        {
            // Same CODE and NAME shape as the Netsis firm query, with no filter.
            return "SELECT LOGICALREF AS CODE, NAME AS NAME FROM L_CAPIFIRM";
        }

        public override string GenerateCompanyByFirmQueryForNetsis()
        {
            // Both CODE and TITLE carry ISYERI, and the caller must bind @firmCode.
            return @"SELECT ISYERI AS CODE, ISYERI AS TITLE FROM TBLSIRKET WHERE ISLETME_KODU = @firmCode";
        }

        public override string GenerateCompanyByFirmQueryForBP()
        {
            // Returns CODE and TITLE for the divisions whose FIRMNR equals the bound @firmCode.
            return "SELECT LOGICALREF AS CODE, NAME AS TITLE FROM L_CAPIDIV WHERE FIRMNR = @firmCode";
        }

        public override string GeneratePermissionAnonymGridQueryForNetsis()
        {
            // DateAdd(Day, DateDiff(Day, 0, GetDate()), 0) is today's date at midnight; ISNULL
            // turns a missing cancel or end date into '2999-01-01', so a row qualifies only when a
            // real cancel or end date is before today.
            return @"SELECT DISTINCT IZ.*, 
                                 ISL.ISLETME_KODU AS FIRMCODE, 
                                 ISL.ADI AS FIRMNAME, 
                                 SIR.ISYERI AS COMPANYCODE, 
                                 SIC.SICILNO AS REGISTRATIONID
                        FROM KVKK_VIEW_IZINKAYITLARI IZ
                                INNER JOIN TBLOZLUK O
                                    ON IZ.OZLUKID = O.OZLUKID
                                INNER JOIN TBLISLETMELER ISL
                                    ON ISL.ISLETME_KODU = O.ISLETME_KODU
                                INNER JOIN TBLSICIL SIC
                                    ON SIC.OZLUKID = O.OZLUKID
                                INNER JOIN TBLSIRKET SIR
                                    ON ISL.ISLETME_KODU = SIR.ISLETME_KODU
                                        AND SIC.ISYERI = SIR.ISYERI
                        WHERE(ISNULL(IZ.IZINIPTALTAR, '2999-01-01') < DateAdd(Day, DateDiff(Day, 0, GetDate()), 0) OR ISNULL(IZ.IZINBITTAR, '2999-01-01') < DateAdd(Day, DateDiff(Day, 0, GetDate()), 0))";
        }

        public override string GeneratePermissionAnonymGridQueryForBP()
        {
            // The table token LH_$V(Firm)_PERSON is returned unchanged; this class does no
            // substitution on it. The date test matches the Netsis grid, and rows with P.TYP equal
            // to 3 are excluded.
            return @"SELECT DISTINCT IZ.*, 
                                        F.LOGICALREF AS FIRMCODE, 
                                        F.NAME AS FIRMNAME,
                                        D.NAME AS COMPANYCODE,
                                        P.CODE AS REGISTRATIONID
                        FROM			KVKK_VIEW_IZINKAYITLARI IZ	
				                        INNER JOIN LH_$V(Firm)_PERSON P ON IZ.OZLUKID = P.LREF
				                        LEFT OUTER JOIN L_CAPIFIRM F ON P.FIRMNR = F.LOGICALREF
				                        LEFT OUTER JOIN L_CAPIDIV D ON D.FIRMNR = F.LOGICALREF AND D.NR = P.LOCNR
                        WHERE			(ISNULL(IZ.IZINIPTALTAR, '2999-01-01') < DateAdd(Day, DateDiff(Day, 0, GetDate()), 0) OR ISNULL(IZ.IZINBITTAR, '2999-01-01') < DateAdd(Day, DateDiff(Day, 0, GetDate()), 0))
                                        AND P.TYP != 3";
        }

        public override string GenerateMultiplePermissionGridQueryForNetsis()
        {
            // Ends in WHERE 1=1 so the Arrange*Multiple* filters can append " AND ..." clauses
            // without checking whether a condition already exists.
            return @"SELECT DISTINCT   IZ.*, 
                                            ISL.ISLETME_KODU AS FIRMCODE, 
                                            ISL.ADI AS FIRMNAME, 
                                            SIR.ISYERI AS COMPANYCODE, 
                                            SIC.SICILNO AS REGISTRATIONID
                        FROM                KVKK_VIEW_IZINKAYITLARI IZ
                                            INNER JOIN TBLOZLUK O
                                                ON IZ.OZLUKID = O.OZLUKID
                                            INNER JOIN TBLISLETMELER ISL
                                                ON ISL.ISLETME_KODU = O.ISLETME_KODU
                                            INNER JOIN TBLSICIL SIC
                                                ON SIC.OZLUKID = O.OZLUKID
                                            INNER JOIN TBLSIRKET SIR
                                                ON ISL.ISLETME_KODU = SIR.ISLETME_KODU
                                                    AND SIC.ISYERI = SIR.ISYERI
                                                    WHERE 1=1";
        }

        public override string GenerateMultiplePermissionGridQueryForBP()
        {
            // The base WHERE P.TYP != 3 already opens the condition, so appended filters start
            // with AND like the Netsis grid.
            return @"SELECT DISTINCT IZ.*,
				                        F.LOGICALREF AS FIRMCODE,
				                        F.NAME AS FIRMNAME,
				                        D.NAME AS COMPANYCODE,
				                        P.CODE AS REGISTRATIONID
                        FROM			KVKK_VIEW_IZINKAYITLARI IZ
				                        INNER JOIN LH_$V(Firm)_PERSON P ON IZ.OZLUKID = P.LREF
				                        LEFT OUTER JOIN L_CAPIFIRM F ON F.LOGICALREF = P.FIRMNR
				                        LEFT OUTER JOIN L_CAPIDIV D ON D.FIRMNR = F.LOGICALREF AND D.NR = P.LOCNR
                        WHERE			P.TYP != 3";
        }

        public override void ArrangeCommonFiltersForPermissionFilterDTO(PermissionFilterDTO permissionFilter, StringBuilder builder)
        {
            // A null filter appends nothing and leaves the builder as it was.
            if (permissionFilter != null)
            {
                // A date range is applied only when both ends are set; a begin without an end, or
                // an end without a begin, adds no clause.
                if (permissionFilter.PermissionEndDateRangeBegin.HasValue)
                {
                    if (permissionFilter.PermissionEndDateRangeEnd.HasValue)
                    {
                        // Both bounds are inclusive and compared on the date part only, each
                        // written as a yyyy-MM-dd literal.
                        builder.AppendLine($" AND (CONVERT(date, IZINBITTAR) >= '{permissionFilter.PermissionEndDateRangeBegin.Value.ToString("yyyy-MM-dd")}' AND CONVERT(date, IZINBITTAR) <= '{permissionFilter.PermissionEndDateRangeEnd.Value.ToString("yyyy-MM-dd")}') ");
                    }
                }

                if (permissionFilter.PermissionCancelDateRangeBegin.HasValue)
                {
                    if (permissionFilter.PermissionCancelDateRangeEnd.HasValue)
                    {
                        builder.AppendLine($" AND (CONVERT(date, IZINIPTALTAR) >= '{permissionFilter.PermissionCancelDateRangeBegin.Value.ToString("yyyy-MM-dd")}' AND CONVERT(date, IZINIPTALTAR) <= '{permissionFilter.PermissionCancelDateRangeEnd.Value.ToString("yyyy-MM-dd")}') ");
                    }
                }

                if (permissionFilter.AnonymousDateRangeBegin.HasValue)
                {
                    if (permissionFilter.AnonymousDateRangeEnd.HasValue)
                    {
                        builder.AppendLine($" AND (CONVERT(date, ANONIMLESMETARIHI) >= '{permissionFilter.AnonymousDateRangeBegin.Value.ToString("yyyy-MM-dd")}' AND CONVERT(date, ANONIMLESMETARIHI) <= '{permissionFilter.AnonymousDateRangeEnd.Value.ToString("yyyy-MM-dd")}') ");
                    }
                }

                // The bool is written as 1 for true and 0 for false; a null IsAnonymous adds no
                // condition, so both states are returned.
                if (permissionFilter.IsAnonymous.HasValue)
                {
                    builder.AppendLine($" AND ANONIMLESTIMI = {Convert.ToInt16(permissionFilter.IsAnonymous).ToString()}");
                }
            }
        }

        public override void ArrangeFiltersForPermissionFilterDTOForNetsis(PermissionFilterDTO permissionFilter, StringBuilder builder)
        {
            if (permissionFilter != null)
            {
                // Range on the exit date of the TBLSICIL row, inclusive on both ends, applied only
                // when begin and end are both set.
                if (permissionFilter.JobQuitDateRangeBegin.HasValue)
                {
                    if (permissionFilter.JobQuitDateRangeEnd.HasValue)
                    {
                        builder.AppendLine($" AND (CONVERT(date, SIC.CIKISTAR) >= '{permissionFilter.JobQuitDateRangeBegin.Value.ToString("yyyy-MM-dd")}' AND CONVERT(date, CIKISTAR) <= '{permissionFilter.JobQuitDateRangeEnd.Value.ToString("yyyy-MM-dd")}') ");
                    }
                }

                // A null or zero FirmCode means no firm filter, and in that case Company is
                // ignored even when set.
                if (permissionFilter.FirmCode.HasValue && permissionFilter.FirmCode != 0)
                {
                    builder.AppendLine($" AND ISL.ISLETME_KODU = {permissionFilter.FirmCode.ToString()}");
                    // Company is quoted through ToSqlStringLiteral, which doubles any single quote
                    // inside it.
                    if (!string.IsNullOrEmpty(permissionFilter.Company))
                    {
                        builder.AppendLine($" AND SIR.ISYERI = {ToSqlStringLiteral(permissionFilter.Company)}");
                    }
                }

                // The employee id is compared as a quoted string literal against O.OZLUKID.
                if (!string.IsNullOrEmpty(permissionFilter.EmployeeId))
                {
                    builder.AppendLine($" AND O.OZLUKID = {ToSqlStringLiteral(permissionFilter.EmployeeId)}");
                }
            }
        }

        public override void ArrangeFiltersForPermissionFilterDTOForBP(PermissionFilterDTO permissionFilter, StringBuilder builder)
        {
            if (permissionFilter != null)
            {
                if (permissionFilter.JobQuitDateRangeBegin.HasValue)
                {
                    if (permissionFilter.JobQuitDateRangeEnd.HasValue)
                    {
                        // The job-quit range on this side also limits rows to P.TYP = 2, added
                        // right before the OUTDATE range.
                        builder.AppendLine($" AND P.TYP = 2");
                        builder.AppendLine($" AND (CONVERT(date, P.OUTDATE) >= '{permissionFilter.JobQuitDateRangeBegin.Value.ToString("yyyy-MM-dd")}' AND CONVERT(date, P.OUTDATE) <= '{permissionFilter.JobQuitDateRangeEnd.Value.ToString("yyyy-MM-dd")}') ");
                    }
                }

                // Same firm-then-company rule as the Netsis filter, but the company value is
                // matched against D.LOGICALREF.
                if (permissionFilter.FirmCode.HasValue && permissionFilter.FirmCode != 0)
                {
                    builder.AppendLine($" AND P.FIRMNR = {permissionFilter.FirmCode.ToString()}");
                    if (!string.IsNullOrEmpty(permissionFilter.Company))
                    {
                        builder.AppendLine($" AND D.LOGICALREF = {ToSqlStringLiteral(permissionFilter.Company)}");
                    }
                }

                if (!string.IsNullOrEmpty(permissionFilter.EmployeeId))
                {
                    builder.AppendLine($" AND IZ.OZLUKID = {ToSqlStringLiteral(permissionFilter.EmployeeId)}");
                }
            }
        }

        public override void ArrangeFiltersForMultiplePermissionFilterDTOForNetsis(MultiplePermissionFilterDTO permissionFilter, StringBuilder builder)
        {
            if (permissionFilter != null)
            {
                if (permissionFilter.JobQuitDateRangeBegin.HasValue)
                {
                    if (permissionFilter.JobQuitDateRangeEnd.HasValue)
                    {
                        builder.AppendLine($" AND (CONVERT(date, CIKISTAR) >= '{permissionFilter.JobQuitDateRangeBegin.Value.ToString("yyyy-MM-dd")}' AND CONVERT(date, CIKISTAR) <= '{permissionFilter.JobQuitDateRangeEnd.Value.ToString("yyyy-MM-dd")}') ");
                    }
                }

                // Passive appends the AKTIF = 'E' or null-exit-date test and Active the opposite
                // one; any other status value adds nothing.
                if (permissionFilter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Passive)
                {
                    builder.AppendLine($" AND (O.AKTIF = 'E' OR SIC.CIKISTAR IS NULL)");
                }
                else if (permissionFilter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Active)
                {
                    builder.AppendLine($" AND (O.AKTIF = 'H' OR SIC.CIKISTAR IS NOT NULL)");
                }

                if (permissionFilter.FirmCode.HasValue && permissionFilter.FirmCode != 0)
                {
                    builder.AppendLine($" AND ISL.ISLETME_KODU = {permissionFilter.FirmCode.ToString()}");
                    if (!string.IsNullOrEmpty(permissionFilter.Company))
                    {
                        builder.AppendLine($" AND SIR.ISYERI = {ToSqlStringLiteral(permissionFilter.Company)}");
                    }
                }
            }
        }

        public override void ArrangeFiltersForMultiplePermissionFilterDTOForBP(MultiplePermissionFilterDTO permissionFilter, StringBuilder builder)
        {
            if (permissionFilter != null)
            {
                if (permissionFilter.JobQuitDateRangeBegin.HasValue)
                {
                    if (permissionFilter.JobQuitDateRangeEnd.HasValue)
                    {
                        builder.AppendLine($" AND (CONVERT(date, P.OUTDATE) >= '{permissionFilter.JobQuitDateRangeBegin.Value.ToString("yyyy-MM-dd")}' AND CONVERT(date, P.OUTDATE) <= '{permissionFilter.JobQuitDateRangeEnd.Value.ToString("yyyy-MM-dd")}') ");
                    }
                }
                // Passive maps to P.TYP = 1 and Active to P.TYP = 2; any other status leaves the
                // type unrestricted beyond the grid's own P.TYP != 3.
                if (permissionFilter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Passive)
                {
                    builder.AppendLine($" AND P.TYP = 1");
                }
                else if (permissionFilter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Active)
                {
                    builder.AppendLine($" AND P.TYP = 2");
                }
                // FirmCode must be non-null and non-zero before either the firm or the company
                // condition is added.
                if (permissionFilter.FirmCode.HasValue && permissionFilter.FirmCode != 0)
                {
                    builder.AppendLine($" AND P.FIRMNR = {permissionFilter.FirmCode.ToString()}");
                    if (!string.IsNullOrEmpty(permissionFilter.Company))
                    {
                        builder.AppendLine($" AND D.LOGICALREF = {ToSqlStringLiteral(permissionFilter.Company)}");
                    }
                }
            }
        }

        public override IList<string> GenerateSelectAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels)
        {
            List<string> queryList = new List<string>();

            foreach (var item in tableColumnModels)
            {
                // Uses the same TableName, ColumnName and AnonymousQueryWhereClause as
                // GenerateMakeAnonymousQueryList, but the table name is not bracketed here.
                var query = string.Format("SELECT {0} FROM {1} WHERE {2}", item.ColumnName, item.TableName, item.AnonymousQueryWhereClause);
                queryList.Add(query);
            }
            return queryList;
        }

        public override string GenerateMultipleAddPermissionEmployeeGridListQueryForNetsis(MultiplePermissionFilterDTO filter)
        {
            // Each TBLSICIL row is numbered per OZLUKID: a null exit date sorts as '2099-12-31'
            // and so comes first under DESC, then later exit dates, then later entry dates.
            // ISACTIVE is 1 for AKTIF 'E', 0 for 'H', and otherwise 1 only when the exit date is
            // null.
            string query = @"SELECT	SC.ISYERI AS COMPANYCODE,    
			                                SC.SICILNO AS REGISTRATIONID,    
			                                OZ.OZLUKID AS EMPLOYEEID,		
			                                OZ.ADI + ' ' + OZ.SOYADI AS EMPLOYEENAMESURNAME,
			                                SC.GIRISTAR AS INDATE,    
			                                SC.CIKISTAR AS OUTDATE,
			                                CASE WHEN OZ.AKTIF = 'E'
					                                THEN 1
				                                WHEN OZ.AKTIF = 'H'
					                                THEN 0
				                                ELSE CASE 
						                                WHEN SC.CIKISTAR is null
							                                THEN 1
						                                ELSE 0
					                                END					
			                                END ISACTIVE,
			                                ROW_NUMBER() OVER (PARTITION BY SC.OZLUKID ORDER BY ISNULL(CIKISTAR, '2099-12-31') DESC, GIRISTAR DESC) AS rn
	                                FROM	TBLSICIL SC WITH(NOLOCK) 
			                                INNER JOIN TBLOZLUK OZ WITH(NOLOCK) ON OZ.OZLUKID = SC.OZLUKID    
			                                INNER JOIN TBLSIRKET SIR WITH(NOLOCK) ON SIR.ISYERI = SC.ISYERI
		                                    INNER JOIN TBLISLETMELER ISL WITH(NOLOCK) ON ISL.ISLETME_KODU = SIR.ISLETME_KODU
                                            WHERE 1=1 
                               ";

            // The filter text is placed inside the CTE, before numbering, so filters limit which
            // rows compete for rn = 1 rather than removing rows after the pick.
            string whereClause = GetMultipleAddPermissionEmployeeGridListQueryWhereClauseForNetsis(filter);

            // The space between {0} and {1} keeps "WHERE 1=1" apart from a filter that begins with
            // "AND" without a leading space; the outer rn = 1 keeps one row per employee.
            string result = string.Format("WITH cte AS ({0} {1}) SELECT * FROM cte WHERE rn = 1", query, whereClause);
            return result;
        }

        private string GetMultipleAddPermissionEmployeeGridListQueryWhereClauseForNetsis(MultiplePermissionFilterDTO filter)
        {
            StringBuilder builder = new StringBuilder();
            if (filter != null)
            {
                // Dates are written through ToISO8601DateString inside quotes, and both bounds are
                // inclusive on the date part.
                if (filter.JobQuitDateRangeBegin.HasValue && filter.JobQuitDateRangeEnd.HasValue)
                {
                    builder.AppendFormat("AND (CONVERT(date, CIKISTAR) >= '{0}' AND CONVERT(date, CIKISTAR) <= '{1}')", filter.JobQuitDateRangeBegin.Value.ToISO8601DateString(), filter.JobQuitDateRangeEnd.Value.ToISO8601DateString());
                }

                // FirmCode is formatted straight into the text; Company only counts when a
                // non-zero firm is given.
                if (filter.FirmCode.HasValue && filter.FirmCode != 0)
                {
                    builder.AppendFormat(" AND ISL.ISLETME_KODU = {0}", filter.FirmCode);
                    if (!string.IsNullOrEmpty(filter.Company))
                    {
                        builder.AppendFormat(" AND SIR.ISYERI = {0}", ToSqlStringLiteral(filter.Company));
                    }
                }

                // Passive appends AKTIF = 'E' and Active appends AKTIF = 'H'; any other status
                // adds no condition.
                if (filter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Passive)
                {
                    builder.AppendFormat(" AND OZ.AKTIF = '{0}'", "E");
                }
                else if (filter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Active)
                {
                    builder.AppendFormat(" AND OZ.AKTIF = '{0}'", "H");
                }
            }

            return builder.ToString();
        }

        public override string GenerateMultipleAddPermissionEmployeeGridListQueryForBP(MultiplePermissionFilterDTO filter)
        {
            // ISACTIVE is 1 for TYP 1 and 0 for TYP 2; the base WHERE excludes TYP 3, so other TYP
            // values come back with a null ISACTIVE.
            string query = @"SELECT D.NAME AS COMPANYCODE,
			                            P.CODE AS REGISTRATIONID,
			                            P.LREF AS EMPLOYEEID,
			                            P.NAME + ' ' + P.SURNAME AS EMPLOYEENAMESURNAME,
			                            P.INDATE AS INDATE,
			                            P.OUTDATE AS OUTDATE,
			                            CASE 
				                            WHEN P.TYP = 1 THEN 1
				                            WHEN P.TYP = 2 THEN 0
			                            END AS ISACTIVE
	                            FROM	LH_$V(Firm)_PERSON P WITH (NOLOCK)
			                            LEFT OUTER JOIN L_CAPIFIRM F WITH (NOLOCK) ON P.FIRMNR = F.LOGICALREF
			                            LEFT OUTER JOIN L_CAPIDIV D WITH (NOLOCK) ON F.LOGICALREF = D.FIRMNR AND D.NR = P.LOCNR
			                    WHERE   P.TYP != 3";
            string whereClause = GetMultipleAddPermissionEmployeeGridListQueryWhereClauseForBP(filter);

            // Unlike the Netsis variant there is no row numbering, so every matching
            // LH_$V(Firm)_PERSON row is returned.
            string result = string.Format("{0} {1}", query, whereClause);
            return result;
        }

        private string GetMultipleAddPermissionEmployeeGridListQueryWhereClauseForBP(MultiplePermissionFilterDTO filter)
        {
            StringBuilder builder = new StringBuilder();
            if (filter != null)
            {
                // Inclusive date-part range on P.OUTDATE, applied only when both ends are present.
                if (filter.JobQuitDateRangeBegin.HasValue && filter.JobQuitDateRangeEnd.HasValue)
                {
                    builder.AppendFormat("AND (CONVERT(date, P.OUTDATE) >= '{0}' AND CONVERT(date, P.OUTDATE) <= '{1}')", filter.JobQuitDateRangeBegin.Value.ToISO8601DateString(), filter.JobQuitDateRangeEnd.Value.ToISO8601DateString());
                }

                if (filter.FirmCode.HasValue && filter.FirmCode != 0)
                {
                    builder.AppendFormat(" AND P.FIRMNR = {0}", filter.FirmCode);
                    if (!string.IsNullOrEmpty(filter.Company))
                    {
                        builder.AppendFormat(" AND D.LOGICALREF = {0}", ToSqlStringLiteral(filter.Company));
                    }
                }

                // These two use AppendLine, so a newline follows the clause; SQL Server treats it
                // as whitespace.
                if (filter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Passive)
                {
                    builder.AppendLine(" AND P.TYP = 1");
                }
                else if (filter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Active)
                {
                    builder.AppendLine(" AND P.TYP = 2");
                }
            }
            return builder.ToString();
        }

        public override string GenerateGetPermissionByEmployeeIdAndModelIdQuery()
        {
            // Both @EmployeeId and @ModelId must be bound; every view row for that pair is
            // returned.
            return "SELECT * FROM KVKK_VIEW_IZINKAYITLARI WHERE OZLUKID = @EmployeeId AND ModelId = @ModelId";
        }

        public override string GeneratePermissionExistsByEmployeeIdAndModelIdQuery()
        {
            // Same filter as the previous query, returning only a count, so a result above zero
            // means a permission row exists.
            return "SELECT COUNT(*) FROM KVKK_VIEW_IZINKAYITLARI WHERE OZLUKID = @EmployeeId AND ModelId = @ModelId";
        }
        public override string CreateVersionTableQuery()
        {
            // The statement has no existence check and fails if dbo.KVKK_SCRIPT_VERSION is already
            // present, so it is meant to follow VersionTableExistsQuery returning 0.
            return @"
                CREATE TABLE [dbo].[KVKK_SCRIPT_VERSION](
					[ID] [int] IDENTITY(1,1) NOT NULL,
                    [VERSION] [varchar](50) NOT NULL,
                    [WORKAREA] [varchar] (10) NOT NULL,
                 	[INSTALLDATE] [datetime] NOT NULL,
					CONSTRAINT [PK_KVKK_SCRIPT_VERSION] PRIMARY KEY ([ID])
				)";
        }

        public override string VersionTableExistsQuery()
        {
            // Returns 1 when the dbo table exists and 0 when it does not, since a schema-qualified
            // table name is unique.
            return "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'KVKK_SCRIPT_VERSION' AND TABLE_SCHEMA='dbo'";
        }

        public override string GetAllWorkAreaQuery()
        {
            // Lists AREANR and NAME only for rows with DEFINED = 1.
            return @"SELECT AREANR, NAME FROM L_PERSONEL WHERE DEFINED = 1";
        }

        private static string ToSqlStringLiteral(string value)
        {
            // Doubles each single quote and wraps the result in quotes, so O'Neil becomes
            // 'O''Neil'; a null value throws, which is why every caller checks IsNullOrEmpty
            // first.
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
