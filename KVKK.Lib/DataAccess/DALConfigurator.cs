using Dapper;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace KVKK.DataAccess.Configuration
{
    public static class DALConfigurator
    {
        /// <summary>
        /// Lets Dapper fill a property from the column its [Column] attribute names (the same
        /// names the query generators write), for every type of this library that has one.
        /// </summary>
        public static void Configure()
        {
            var mappedTypes = typeof(DALConfigurator).Assembly.GetTypes()
                .Where(t => t.GetProperties().Any(p => p.IsDefined(typeof(ColumnAttribute))));

            foreach (Type type in mappedTypes)
            {
                SqlMapper.SetTypeMap(type, new CustomPropertyTypeMap(type, (t, column) => t.GetProperties().FirstOrDefault(p =>
                    string.Equals(p.GetCustomAttribute<ColumnAttribute>()?.Name ?? p.Name, column, StringComparison.OrdinalIgnoreCase))));
            }
        }
    }
}
