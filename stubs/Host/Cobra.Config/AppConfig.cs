// Stand-in for the host framework (Cobra.Config): written from the callers in src/.
using System.Data;
using Cobra.Db;

namespace Cobra.Config
{
    /// <summary>The database aliases: one, "Partner", from the program's config, not a one-user alias.</summary>
    public static class AppConfig
    {
        public static readonly AliasesTable Aliases = new AliasesTable();

        /// <summary>The alias in use.</summary>
        public static DataRow CurrentAlias
        {
            get
            {
                if (Aliases.Rows.Count == 0) Aliases.Rows.Add("Partner", ConnectionManager.ConnectionString, false);
                return Aliases.Rows[0];
            }
        }

        public class AliasesTable : DataTable
        {
            public AliasesTable() : base("Aliases")
            {
                NameColumn = Columns.Add("Name", typeof(string));
                ConnectionStringColumn = Columns.Add("ConnectionString", typeof(string));
                OneUserColumn = Columns.Add("OneUser", typeof(bool));
            }

            public DataColumn NameColumn { get; private set; }
            public DataColumn ConnectionStringColumn { get; private set; }
            public DataColumn OneUserColumn { get; private set; }
        }
    }
}
