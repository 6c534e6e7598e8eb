// Stand-in for Npgsql's legacy Entity Framework provider, the assembly EntityFramework5.Npgsql, which no registry
// here serves. NpgsqlFactory loads it by name and hands Entity Framework NpgsqlServices.Instance. It knows the store
// types of the Northwind model and writes PostgreSQL SQL for the command trees that the program sends.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static NpgsqlServices Instance { get; } = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            // Entity Framework sets the value of each of the tree's parameters on the parameter of that name.
            foreach (var parameter in commandTree.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key });
            }
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => connection.ServerVersion;

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => new NpgsqlProviderManifest();
    }

    class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Only varchar, int4, timestamp and numeric are declared, so any other store type has no
        /// mapping here, unlike Npgsql's own manifest, which declares many more PostgreSQL types.
        /// </summary>
        const string Xml = @"<ProviderManifest Namespace=""Npgsql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""varchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""10485760"" DefaultValue=""10485760"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""int4"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""timestamp"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""numeric"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""1000"" DefaultValue=""19"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""1000"" DefaultValue=""4"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public NpgsqlProviderManifest() : base(XmlReader.Create(new StringReader(Xml)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType) =>
            TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToEdmPrimitiveType[storeType.EdmType.Name]);

        public override TypeUsage GetStoreType(TypeUsage edmType) =>
            TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind));

        protected override XmlReader GetDbInformation(string informationType) => null;
    }

    class SqlGenerator
    {
        readonly NpgsqlCommand command;

        public SqlGenerator(NpgsqlCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            var insert = tree as DbInsertCommandTree;
            if (insert == null)
            {
                // Any tree other than an insert is cast as a query, so an update or delete tree
                // throws InvalidCastException here, whereas Npgsql's provider writes UPDATE and
                // DELETE statements for them.
                return Sql(((DbQueryCommandTree)tree).Query);
            }
            var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
            return "INSERT INTO " + From(insert.Target)
                + " (" + string.Join(", ", clauses.Select(clause => Quote(((DbPropertyExpression)clause.Property).Property.Name))) + ")"
                + " VALUES (" + string.Join(", ", clauses.Select(clause => Sql(clause.Value))) + ")"
                + (insert.Returning == null ? "" : " RETURNING " + Columns(insert.Returning));
        }

        string Sql(DbExpression expression)
        {
            // Only these expression kinds are written; any other, such as a join, sort or function
            // call, throws NotSupportedException, unlike Npgsql's SQL generator, which handles
            // them.
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbExpressionKind.Equals:
                    var comparison = (DbComparisonExpression)expression;
                    return Sql(comparison.Left) + " = " + Sql(comparison.Right);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Constant:
                    return "@" + command.Parameters.AddWithValue("p" + command.Parameters.Count, ((DbConstantExpression)expression).Value).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    return Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    return Quote(((DbVariableReferenceExpression)expression).VariableName);
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        // A table, or a query of its own, under the binding's variable name.
        string From(DbExpressionBinding input)
        {
            var scan = input.Expression as DbScanExpression;
            return (scan != null ? Quote(scan.Target.Name) : "(" + Sql(input.Expression) + ")") + " AS " + Quote(input.VariableName);
        }

        // Each column under the name of its place in the row type, as Entity Framework reads it.
        string Columns(DbExpression row)
        {
            var properties = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", ((DbNewInstanceExpression)row).Arguments.Select((argument, i) => Sql(argument) + " AS " + Quote(properties[i].Name)));
        }

        static string Quote(string name) => "\"" + name + "\"";
    }
}
