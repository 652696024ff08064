// Stand-in for the Entity Framework 6 provider for PostgreSQL, which no registry here serves:
// PostgreSQL SQL from EF's query, insert, update and delete command trees.
// Every relational node becomes a derived table; a value is either SQL text (a scalar) or a
// dictionary from property name to value (a row or entity), flattened into columns where it is selected.
namespace Stubs.NpgsqlEF6
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;

    public class SqlGenerator
    {
        readonly Dictionary<string, object> scope = new Dictionary<string, object>();
        int names;

        /// <summary>The constants of the tree, sent as parameters under these names.</summary>
        public readonly Dictionary<string, object> Constants = new Dictionary<string, object>();

        class Rel
        {
            public string From;
            public object Shape;
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                var rel = Relation(query.Query);
                return rel.From.StartsWith("(") ? rel.From.Substring(1, rel.From.Length - 2) : "SELECT * FROM " + rel.From;
            }
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var table = Target(insert.Target);
                return "INSERT INTO " + table + " (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Column(c)))
                    + ") VALUES (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Value))) + ")"
                    + Returning(insert.Returning);
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                var table = Target(update.Target);
                var sets = update.SetClauses.Cast<DbSetClause>().Select(c => Column(c) + " = " + Scalar(c.Value));
                return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + Scalar(update.Predicate) + Returning(update.Returning);
            }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
            {
                return "DELETE FROM " + Target(delete.Target) + " WHERE " + Scalar(delete.Predicate);
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        string Target(DbExpressionBinding target)
        {
            var rel = Relation(target.Expression);
            scope[target.VariableName] = rel.Shape;
            return rel.From;
        }

        static string Table(EntitySetBase set)
        {
            var entitySet = (EntitySet)set;
            return (entitySet.Schema != null ? Quote(entitySet.Schema) + "." : "") + Quote(entitySet.Table ?? entitySet.Name);
        }

        static string Column(DbSetClause clause)
        {
            return Quote(((DbPropertyExpression)clause.Property).Property.Name);
        }

        string Returning(DbExpression returning)
        {
            if (returning == null) return "";
            var columns = new List<string>();
            Flatten(Value(returning), returning.ResultType, columns, false);
            return " RETURNING " + string.Join(", ", columns);
        }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        string NewName(string prefix)
        {
            return prefix + (++names);
        }

        // Relational expressions

        Rel Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    {
                        var set = ((DbScanExpression)e).Target;
                        return new Rel { From = Table(set), Shape = ((EntityType)set.ElementType).Properties.ToDictionary(p => p.Name, p => (object)Quote(p.Name)) };
                    }
                case DbExpressionKind.Filter:
                    {
                        var filter = (DbFilterExpression)e;
                        return Wrap(filter.Input, from => "SELECT * FROM " + from + " WHERE " + Scalar(filter.Predicate));
                    }
                case DbExpressionKind.Sort:
                    {
                        var sort = (DbSortExpression)e;
                        return Wrap(sort.Input, from => "SELECT * FROM " + from + OrderBy(sort.SortOrder));
                    }
                case DbExpressionKind.Skip:
                    {
                        var skip = (DbSkipExpression)e;
                        return Wrap(skip.Input, from => "SELECT * FROM " + from + OrderBy(skip.SortOrder) + " OFFSET " + Scalar(skip.Count));
                    }
                case DbExpressionKind.Limit:
                    {
                        var limit = (DbLimitExpression)e;
                        return Wrap(limit.Argument.Bind(), from => "SELECT * FROM " + from + " LIMIT " + Scalar(limit.Limit));
                    }
                case DbExpressionKind.Project:
                    {
                        var project = (DbProjectExpression)e;
                        var from = Bind(project.Input);
                        return Select(Value(project.Projection), project.Projection.ResultType, " FROM " + from);
                    }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    {
                        var join = (DbJoinExpression)e;
                        var keyword = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ";
                        var from = Bind(join.Left) + keyword + Bind(join.Right) + " ON " + Scalar(join.JoinCondition);
                        return Select(Row(join.Left, join.Right), Element(e), " FROM " + from);
                    }
                case DbExpressionKind.GroupBy:
                    {
                        var group = (DbGroupByExpression)e;
                        var input = Relation(group.Input.Expression);
                        var alias = NewName("g");
                        scope[group.Input.VariableName] = scope[group.Input.GroupVariableName] = Qualify(input.Shape, alias);
                        var type = (RowType)Element(e).EdmType;
                        var keys = group.Keys.Select(Scalar).ToList();
                        var row = new Dictionary<string, object>();
                        for (var i = 0; i < type.Properties.Count; i++)
                        {
                            row[type.Properties[i].Name] = i < keys.Count ? keys[i] : Aggregate(group.Aggregates[i - keys.Count], type.Properties[i].TypeUsage);
                        }
                        return Select(row, Element(e), " FROM " + input.From + " AS " + alias + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : ""));
                    }
                case DbExpressionKind.NewInstance:
                    {
                        // A collection of scalars written out, such as the single row EF selects Any() from.
                        var arguments = ((DbNewInstanceExpression)e).Arguments;
                        if (arguments.Count == 0 || Element(e).EdmType is StructuralType) throw new NotSupportedException("Expression kind NewInstance of " + Element(e).EdmType.Name + " is not supported.");
                        return new Rel { From = "(" + string.Join(" UNION ALL ", arguments.Select(a => "SELECT " + Scalar(a) + " AS v")) + ")", Shape = "v" };
                    }
                default:
                    // Only the relational kinds above are translated. Others, such as Distinct,
                    // UnionAll, Except, Intersect, CrossJoin and FullOuterJoin, throw
                    // NotSupportedException here, whereas the provider's generator translates
                    // them.
                    throw new NotSupportedException("Expression kind " + e.ExpressionKind + " is not supported.");
            }
        }

        static TypeUsage Element(DbExpression e)
        {
            return ((CollectionType)e.ResultType.EdmType).TypeUsage;
        }

        Dictionary<string, object> Row(DbExpressionBinding left, DbExpressionBinding right)
        {
            return new Dictionary<string, object> { { left.VariableName, scope[left.VariableName] }, { right.VariableName, scope[right.VariableName] } };
        }

        Rel Wrap(DbExpressionBinding input, Func<string, string> select)
        {
            var rel = Relation(input.Expression);
            var alias = NewName("a");
            scope[input.VariableName] = Qualify(rel.Shape, alias);
            return new Rel { From = "(" + select(rel.From + " AS " + alias) + ")", Shape = rel.Shape };
        }

        string Bind(DbExpressionBinding binding)
        {
            var rel = Relation(binding.Expression);
            var alias = NewName("a");
            scope[binding.VariableName] = Qualify(rel.Shape, alias);
            return rel.From + " AS " + alias;
        }

        static object Qualify(object shape, string alias)
        {
            return Map(shape, column => alias + "." + column);
        }

        Rel Select(object value, TypeUsage type, string rest)
        {
            var columns = new List<string>();
            var shape = Flatten(value, type, columns, true);
            return new Rel { From = "(SELECT " + string.Join(", ", columns) + rest + ")", Shape = shape };
        }

        object Flatten(object value, TypeUsage type, List<string> columns, bool alias)
        {
            var structural = type.EdmType as StructuralType;
            if (structural == null)
            {
                if (!alias)
                {
                    columns.Add((string)value);
                    return null;
                }
                var name = Quote(NewName("c"));
                columns.Add((string)value + " AS " + name);
                return name;
            }
            var row = (Dictionary<string, object>)value;
            var shape = new Dictionary<string, object>();
            foreach (EdmMember member in structural.Members)
            {
                if (member is EdmProperty)
                {
                    shape[member.Name] = Flatten(row[member.Name], member.TypeUsage, columns, alias);
                }
            }
            return shape;
        }

        string OrderBy(IList<DbSortClause> order)
        {
            return " ORDER BY " + string.Join(", ", order.Select(o => Scalar(o.Expression) + (o.Ascending ? " ASC" : " DESC")).ToList());
        }

        string Aggregate(DbAggregate aggregate, TypeUsage type)
        {
            var function = aggregate as DbFunctionAggregate;
            // Only function aggregates are written; a group aggregate throws here.
            if (function == null) throw new NotSupportedException("Aggregate " + aggregate.GetType().Name + " is not supported.");
            var name = function.Function.Name == "BigCount" ? "COUNT" : function.Function.Name.ToUpperInvariant();
            return "CAST(" + name + "(" + (function.Distinct ? "DISTINCT " : "") + string.Join(", ", function.Arguments.Select(Scalar)) + ") AS " + StoreTypeName(type) + ")";
        }

        // Scalar and row values

        string Scalar(DbExpression e)
        {
            var value = Value(e);
            var row = value as Dictionary<string, object>;
            if (row != null) throw new NotSupportedException("A row value of " + e.ExpressionKind + " where a scalar is needed.");
            return (string)value;
        }

        object Value(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    {
                        var name = "c__" + Constants.Count;
                        Constants[name] = ((DbConstantExpression)e).Value;
                        return "@" + name;
                    }
                case DbExpressionKind.Null:
                    return Null(e.ResultType);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.VariableReference:
                    return scope[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                    {
                        var property = (DbPropertyExpression)e;
                        return ((Dictionary<string, object>)Value(property.Instance))[property.Property.Name];
                    }
                case DbExpressionKind.NewInstance:
                    {
                        var instance = (DbNewInstanceExpression)e;
                        var structural = e.ResultType.EdmType as StructuralType;
                        if (structural == null) throw new NotSupportedException("Expression kind NewInstance of " + e.ResultType.EdmType.Name + " is not supported.");
                        var properties = structural.Members.OfType<EdmProperty>().ToList();
                        var row = new Dictionary<string, object>();
                        for (var i = 0; i < properties.Count; i++) row[properties[i].Name] = Value(instance.Arguments[i]);
                        return row;
                    }
                case DbExpressionKind.Element:
                    {
                        var rel = Relation(((DbElementExpression)e).Argument);
                        return Map(rel.Shape, column => "(SELECT " + column + " FROM " + rel.From + " AS e LIMIT 1)");
                    }
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (SELECT 1 FROM " + Relation(((DbIsEmptyExpression)e).Argument).From + " AS e))";
                case DbExpressionKind.IsNull:
                    {
                        var argument = Value(((DbIsNullExpression)e).Argument);
                        return "(" + string.Join(" AND ", Leaves(argument).Select(v => v + " IS NULL")) + ")";
                    }
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.And:
                case DbExpressionKind.Or:
                case DbExpressionKind.Equals:
                case DbExpressionKind.NotEquals:
                case DbExpressionKind.LessThan:
                case DbExpressionKind.LessThanOrEquals:
                case DbExpressionKind.GreaterThan:
                case DbExpressionKind.GreaterThanOrEquals:
                    {
                        var binary = (DbBinaryExpression)e;
                        return "(" + Scalar(binary.Left) + " " + Operators[e.ExpressionKind] + " " + Scalar(binary.Right) + ")";
                    }
                case DbExpressionKind.Case:
                    {
                        var caseExpression = (DbCaseExpression)e;
                        var whens = caseExpression.When.Select((w, i) => " WHEN " + Scalar(w) + " THEN " + Scalar(caseExpression.Then[i]));
                        return "CASE" + string.Concat(whens) + " ELSE " + Scalar(caseExpression.Else) + " END";
                    }
                default:
                    // Scalar kinds not listed above throw here, such as arithmetic, Like, Cast and
                    // function calls, all of which the provider's generator translates.
                    throw new NotSupportedException("Expression kind " + e.ExpressionKind + " is not supported.");
            }
        }

        static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.And, "AND" }, { DbExpressionKind.Or, "OR" },
            { DbExpressionKind.Equals, "=" }, { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.LessThan, "<" }, { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.GreaterThan, ">" }, { DbExpressionKind.GreaterThanOrEquals, ">=" },
        };

        static object Null(TypeUsage type)
        {
            var structural = type.EdmType as StructuralType;
            return structural == null ? "CAST(NULL AS " + StoreTypeName(type) + ")"
                : (object)structural.Members.OfType<EdmProperty>().ToDictionary(p => p.Name, p => Null(p.TypeUsage));
        }

        static object Map(object shape, Func<string, string> leaf)
        {
            var row = shape as Dictionary<string, object>;
            return row == null ? leaf((string)shape) : (object)row.ToDictionary(p => p.Key, p => Map(p.Value, leaf));
        }

        static IEnumerable<string> Leaves(object value)
        {
            var row = value as Dictionary<string, object>;
            return row == null ? new[] { (string)value } : row.Values.SelectMany(Leaves);
        }

        /// <summary>The PostgreSQL type of a conceptual or store primitive type.</summary>
        public static string StoreTypeName(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.Binary: return "bytea";
                // Only these five primitive kinds have a PostgreSQL type here; DateTime, Decimal,
                // Double, Guid and the rest throw, unlike the provider.
                default: throw new NotSupportedException("Type " + type.EdmType.Name + " is not supported.");
            }
        }
    }
}
