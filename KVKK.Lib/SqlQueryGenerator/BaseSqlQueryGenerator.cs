/*
 * Declares the SQL text each database dialect has to produce and holds the shared code that turns
 * entities and LINQ predicates into SQL pieces. Translate walks a predicate tree recursively: AND
 * and OR nodes become parenthesized groups, and comparisons become column, operator and value.
 * Every subtree not rooted in the lambda's parameter is compiled, run and stored in the shared
 * list under the next pN name. The entity helpers read the Table, Column and Key attributes by
 * reflection and leave the key out. They list columns, @Property names and assignments from the
 * same property walk, so an INSERT's column list and value list pair up.
 */
using KVKK.Entity;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Permission;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace KVKK.Lib.SqlQueryGenerator
{
    /// <summary>
    /// Builds the SQL the data access runs. Entity statements take their values as parameters
    /// named after the entity's properties (@Property), so the entity itself is the parameter
    /// object; GenerateGetByExpressionQuery's values are named @p0, @p1... and come from
    /// GetWhereParameters in the same order.
    /// </summary>
    public abstract class BaseSqlQueryGenerator
    {
        public abstract string GenerateGetQuery<T>() where T : KVKKEntity;
        public abstract string GenerateGetAllQuery<T>() where T : KVKKEntity;
        public abstract string GenerateGetByExpressionQuery<T>(Expression<Func<T, bool>> expression) where T : KVKKEntity;
        public abstract string GenerateInsertQuery(KVKKEntity entity);
        public abstract string GenerateUpdateQuery(KVKKEntity entity);
        public abstract string GenerateDeleteQuery(KVKKEntity entity);
        public abstract string GenerateDeleteAllQuery(KVKKEntity entity);
        public abstract string IsSsoUserValidQuery();
        public abstract string IsSsoUserHasRightQuery();
        public abstract string IsBPUserValidQuery();
        public abstract string IsBPUserHasRightQuery();
        public abstract IList<string> GenerateMakeAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels);
        public abstract IList<string> GenerateSelectAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels);
        public abstract string GenerateGetFirstNotNullQuery(FirstItemModel firstItemModel);
        public abstract string GenerateFirmQueryForNetsis();
        public abstract string GenerateFirmQueryForBP();
        public abstract string GenerateCompanyByFirmQueryForNetsis();
        public abstract string GenerateCompanyByFirmQueryForBP();
        public abstract string GeneratePermissionAnonymGridQueryForNetsis();
        public abstract string GeneratePermissionAnonymGridQueryForBP();
        public abstract string GenerateMultiplePermissionGridQueryForNetsis();
        public abstract string GenerateMultiplePermissionGridQueryForBP();
        public abstract void ArrangeCommonFiltersForPermissionFilterDTO(PermissionFilterDTO permissionFilter, StringBuilder builder);
        public abstract void ArrangeFiltersForPermissionFilterDTOForNetsis(PermissionFilterDTO permissionFilter, StringBuilder builder);
        public abstract void ArrangeFiltersForPermissionFilterDTOForBP(PermissionFilterDTO permissionFilter, StringBuilder builder);
        public abstract void ArrangeFiltersForMultiplePermissionFilterDTOForNetsis(MultiplePermissionFilterDTO permissionFilter, StringBuilder builder);
        public abstract void ArrangeFiltersForMultiplePermissionFilterDTOForBP(MultiplePermissionFilterDTO permissionFilter, StringBuilder builder);
        public abstract string GenerateMultipleAddPermissionEmployeeGridListQueryForNetsis(MultiplePermissionFilterDTO filter);
        public abstract string GenerateMultipleAddPermissionEmployeeGridListQueryForBP(MultiplePermissionFilterDTO filter);
        public abstract string GenerateGetPermissionByEmployeeIdAndModelIdQuery();
        public abstract string GeneratePermissionExistsByEmployeeIdAndModelIdQuery();
        public abstract string CreateVersionTableQuery();
        public abstract string VersionTableExistsQuery();
        public abstract string GetAllWorkAreaQuery();

        /// <summary>
        /// The parameters of GetWhereClause's text for the same expression, in order (p0, p1...).
        /// </summary>
        public IList<KeyValuePair<string, object>> GetWhereParameters<T>(Expression<Func<T, bool>> expression)
        {
            // A fresh list per call restarts numbering at p0, so the names match those of a
            // separate GetWhereClause call on the same expression.
            var parameters = new List<KeyValuePair<string, object>>();
            GetWhereClause(expression, parameters);
            return parameters;
        }

        /// <summary>
        /// "WHERE ..." for the expression, values as @p0, @p1...; empty when there is no condition.
        /// </summary>
        protected string GetWhereClause<T>(Expression<Func<T, bool>> expression)
        {
            // The values collected here are dropped; callers get them from GetWhereParameters.
            return GetWhereClause(expression, new List<KeyValuePair<string, object>>());
        }

        private string GetWhereClause(LambdaExpression expression, List<KeyValuePair<string, object>> parameters)
        {
            // A null expression or a body that is the constant true (x => true) adds no WHERE, so
            // all rows come back; a constant false is not caught here and becomes WHERE @p0 = @p1
            // with false and true.
            if (expression == null || (expression.Body as ConstantExpression)?.Value as bool? == true)
            {
                return string.Empty;
            }
            return "WHERE " + Translate(expression.Body, parameters);
        }

        private string Translate(Expression node, List<KeyValuePair<string, object>> parameters)
        {
            // Negation wraps its operand: x => !x.IsAnonymous gives NOT (ANONIMLESTIMI = @p0) with
            // p0 = true.
            if (node is UnaryExpression unary && unary.NodeType == ExpressionType.Not)
            {
                return "NOT (" + Translate(unary.Operand, parameters) + ")";
            }

            // Any other non-binary node, such as a method call, also falls into the branch below;
            // one that reads the lambda's parameter can't be compiled there and throws.
            var binary = node as BinaryExpression;
            if (binary == null)
            {
                // A bare bool member or value, e.g. x => x.IsAnonymous.
                return ColumnOrParameter(node, parameters) + " = " + AddParameter(true, parameters);
            }

            string op;
            switch (binary.NodeType)
            {
                case ExpressionType.AndAlso: op = "AND"; break;
                case ExpressionType.OrElse: op = "OR"; break;
                case ExpressionType.Equal: op = "="; break;
                case ExpressionType.NotEqual: op = "<>"; break;
                case ExpressionType.LessThan: op = "<"; break;
                case ExpressionType.LessThanOrEqual: op = "<="; break;
                case ExpressionType.GreaterThan: op = ">"; break;
                case ExpressionType.GreaterThanOrEqual: op = ">="; break;
                // Arithmetic, coalesce and other node types are refused, with the node type as the
                // message.
                default: throw new NotSupportedException(binary.NodeType.ToString());
            }

            if (op == "AND" || op == "OR")
            {
                // Left is translated before right, so parameters are numbered in source order, and
                // each group keeps its own brackets: a && (b || c) gives (A AND (B OR C)).
                return "(" + Translate(binary.Left, parameters) + " " + op + " " + Translate(binary.Right, parameters) + ")";
            }

            // Only the right side is tested for null below, so the column is expected on the left.
            string left = ColumnOrParameter(binary.Left, parameters);
            // A right side that evaluates to null turns = and <> into IS NULL and IS NOT NULL,
            // because = NULL matches nothing in SQL; x => x.PermissionEndDate == null gives
            // IZINBITTAR IS NULL and adds no parameter. Evaluates keeps a column on the right from
            // being compiled.
            if ((op == "=" || op == "<>") && Evaluates(binary.Right) && Evaluate(binary.Right) == null)
            {
                return left + (op == "=" ? " IS NULL" : " IS NOT NULL");
            }
            return left + " " + op + " " + ColumnOrParameter(binary.Right, parameters);
        }

        private string ColumnOrParameter(Expression node, List<KeyValuePair<string, object>> parameters)
        {
            // Strips casts such as the one the compiler puts round a non-nullable column compared
            // with a nullable value, so the column is still found.
            while (node.NodeType == ExpressionType.Convert)
            {
                node = ((UnaryExpression)node).Operand;
            }
            // Only a member read straight off the lambda's parameter is a column; a captured local
            // is evaluated as a value, and so is a chain like x.Description.Length, which then
            // throws when compiled. A field rather than a property fails the cast.
            if (node is MemberExpression member && member.Expression is ParameterExpression)
            {
                // Gives the bare Column name, without the square brackets GetColumnNames adds.
                return GetColumnName((PropertyInfo)member.Member);
            }
            // Captured variables and calls are run now, so the parameter holds their value at
            // translation time.
            return AddParameter(Evaluate(node), parameters);
        }

        private static string AddParameter(object value, List<KeyValuePair<string, object>> parameters)
        {
            // The count names the slot: with two values already added, this one is p2.
            string name = "p" + parameters.Count;
            parameters.Add(new KeyValuePair<string, object>(name, value));
            return "@" + name;
        }

        private static bool Evaluates(Expression node)
        {
            while (node.NodeType == ExpressionType.Convert)
            {
                node = ((UnaryExpression)node).Operand;
            }
            // True unless the node, casts stripped, is a column, that is, when Evaluate can
            // compile it.
            return !(node is MemberExpression member && member.Expression is ParameterExpression);
        }

        private static object Evaluate(Expression node)
        {
            // Compiles a parameterless lambda around the node on every call.
            return Expression.Lambda(node).Compile().DynamicInvoke();
        }

        protected PropertyInfo GetKeyProperty(Type type)
        {
            // Inherited Key attributes count; the result is null when no property has one, and
            // then no property is left out as the key.
            return type.GetProperties().FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true));
        }

        protected string GetTableName(Type type)
        {
            // Without a Table attribute the class name is used; PermissionDTO gives
            // KVKK_VIEW_IZINKAYITLARI.
            return type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name;
        }

        protected string GetColumnName(PropertyInfo property)
        {
            // PermissionDTO.HasPermission gives IZINVARMI; ModelId, having no Column attribute,
            // stays ModelId.
            return property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
        }

        /// <summary>
        /// "[COLUMN1], [COLUMN2]" of the entity's properties, key left out.
        /// </summary>
        protected string GetColumnNames(KVKKEntity entity)
        {
            // This, GetPropertyNamesWithAt and GetUpdateValues all enumerate GetNonKeyProperties,
            // so each column pairs with its parameter: for PermissionDTO, [IZINVARMI] goes with
            // @HasPermission.
            return string.Join(", ", GetNonKeyProperties(entity).Select(p => "[" + GetColumnName(p) + "]"));
        }

        /// <summary>
        /// "@Property1, @Property2" in the order of GetColumnNames.
        /// </summary>
        protected string GetPropertyNamesWithAt(KVKKEntity entity)
        {
            return string.Join(", ", GetNonKeyProperties(entity).Select(p => "@" + p.Name));
        }

        /// <summary>
        /// "[COLUMN1] = @Property1, ..." of the entity's properties, key left out.
        /// </summary>
        protected string GetUpdateValues(KVKKEntity entity)
        {
            // PermissionDTO gives, among others, [OZLUKID] = @EmployeeId; the key column ID is
            // never assigned.
            return string.Join(", ", GetNonKeyProperties(entity).Select(p => "[" + GetColumnName(p) + "] = @" + p.Name));
        }

        private IEnumerable<PropertyInfo> GetNonKeyProperties(KVKKEntity entity)
        {
            PropertyInfo key = GetKeyProperty(entity.GetType());
            // Only properties with both get and set are kept, so read-only ones never reach an
            // INSERT or UPDATE; the key is matched by name, and with no key every property stays
            // in.
            return entity.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.Name != key?.Name);
        }
    }
}
