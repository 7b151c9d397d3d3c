/*
 * Checks the catalogue that ModelConfigurator.Init loads for each product type and the SQL the
 * generator derives from its entries. Init fills the static ModelCatalogRepository.Model, so each
 * test reads whatever the most recent Init left there. The shared collection keeps these tests
 * from running in parallel with others that use it. SecondInitializeDoesNotDoubleTheCatalogue does
 * not call Init, so it measures the catalogue left by whatever ran before it.
 */
using KVKK.Lib.Configuration;
using KVKK.Lib.ModelConfigurator;
using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Catalog;
using KVKK.Objects.Enums;
using System;
using System.Linq;
using Xunit;

namespace Tests.KVKKLib
{
    // Every test here uses the shared catalogue, so they stay in one class (run one at a time).
    [Collection("KVKK settings and catalogue")]
    public class ModelCatalogTests
    {
        private readonly SqlServerSqlQueryGenerator _generator = new SqlServerSqlQueryGenerator();

        [Fact]
        public void AnonymisationStatementsForACatalogueEntry()
        {
            ModelConfigurator.Init(ProductTypeEnum.Payroll);
            var name = ModelCatalogRepository.Model.Single(m => m.Id == 2);
            var title = ModelCatalogRepository.Model.Single(m => m.Id == 6);

            // Only column entries that have an anonymisation where clause yield statements. Each
            // yields one UPDATE and one SELECT, in list order.
            var updates = _generator.GenerateMakeAnonymousQueryList(name.TableColumnModelList.Where(t => t.AnonymousQueryWhereClause != null));
            var selects = _generator.GenerateSelectAnonymousQueryList(name.TableColumnModelList.Where(t => t.AnonymousQueryWhereClause != null));

            // UPDATE brackets the table name and SELECT does not. Both keep the $V(Firm) token,
            // and both leave @Mask and @EmployeeId to the caller.
            Assert.Equal(new[]
            {
                "UPDATE [LH_$V(Firm)_PERSON] SET NAME = @Mask WHERE LREF = @EmployeeId",
                "UPDATE [LH_$V(Firm)_FAMILY] SET NAME = @Mask WHERE RELATION = 0 AND PERREF = @EmployeeId"
            }, updates);
            Assert.Equal(new[]
            {
                "SELECT NAME FROM LH_$V(Firm)_PERSON WHERE LREF = @EmployeeId",
                "SELECT NAME FROM LH_$V(Firm)_FAMILY WHERE RELATION = 0 AND PERREF = @EmployeeId"
            }, selects);
            Assert.Equal("SELECT TOP 1 CODE FROM LH_$V(Firm)_QUALFDEF WHERE CODE IS NOT NULL AND TYP=9 ORDER BY CODE ASC",
                _generator.GenerateGetFirstNotNullQuery(title.FirstItemModel));
        }

        [Fact]
        public void FirstNotNullWithoutFilterHasNoDanglingAnd()
        {
            ModelConfigurator.Init(ProductTypeEnum.Netsis);
            // Single requires exactly one entry in this catalogue to have a first-item table.
            var entry = ModelCatalogRepository.Model.Single(m => m.FirstItemModel?.TableName != null);

            // This entry has no extra filter, so the WHERE holds only the IS NOT NULL test, with
            // no trailing AND.
            Assert.Equal("SELECT TOP 1 KOD FROM TBLMESLEK WHERE KOD IS NOT NULL ORDER BY KOD ASC",
                _generator.GenerateGetFirstNotNullQuery(entry.FirstItemModel));
        }

        [Theory]
        [InlineData(ProductTypeEnum.Payroll, 108, "LH_$V(Firm)_PERSON")]
        [InlineData(ProductTypeEnum.Netsis, 55, "TBLOZLUK")]
        public void InitLoadsTheProductsCatalogue(ProductTypeEnum product, int entries, string table)
        {
            ModelConfigurator.Init(product);

            var model = ModelCatalogRepository.Model;
            // The expected counts are the exact catalogue sizes, so adding or removing an entry
            // means updating this data.
            Assert.Equal(entries, model.Count);
            Assert.Contains(model, m => m.TableColumnModelList.Any(t => t.TableName == table));
            // An entry is Choosable exactly when it has a FirstItemModel.
            Assert.All(model, m => Assert.Equal(m.Choosable, m.FirstItemModel != null));
        }

        [Theory]
        [InlineData(ProductTypeEnum.Payroll)]
        [InlineData(ProductTypeEnum.Netsis)]
        public void SecondInitializeDoesNotDoubleTheCatalogue(ProductTypeEnum product)
        {
            // Calls the configurator's Initialize directly, on whatever catalogue is already
            // loaded.
            Action initialize = product == ProductTypeEnum.Payroll
                ? (Action)new BPPayrollModelConfigurator().Initialize
                : new NetsisPayrollModelConfigurator().Initialize;
            int count = ModelCatalogRepository.Model.Count;

            initialize();

            Assert.Equal(count, ModelCatalogRepository.Model.Count);
            // Checks that the ids also stay distinct, not only that the count is unchanged.
            Assert.Equal(count, ModelCatalogRepository.Model.Select(m => m.Id).Distinct().Count());
        }
    }
}
