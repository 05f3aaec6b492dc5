/*
 * Builds equality filters by reflection: each non-null property on the model adds a Where clause
 * on the same-named property of T, and the clauses combine as AND.
 */
using System.Linq.Expressions;

namespace SysaTro.Module.Wms.Application.Core
{
    public static class QueryableExtensions
    {
        public static IQueryable<T> Filter<T>(this IQueryable<T> query, object model)
        {
            var row = Expression.Parameter(typeof(T));
            foreach (var property in model.GetType().GetProperties())
            {
                var value = property.GetValue(model);
                if (value == null)
                    continue;
                // T must have a property with the same name or this throws. The cast lets the
                // column compare at the model property's type, e.g. an int column against an int?
                // model property.
                var field = Expression.Convert(Expression.Property(row, property.Name), property.PropertyType);
                var equal = Expression.Equal(field, Expression.Constant(value, property.PropertyType));
                query = query.Where(Expression.Lambda<Func<T, bool>>(equal, row));
            }
            return query;
        }
    }
}
