// Stand-in for the host framework: the database revision of a product (table ClicxoftDatabaseRevison)
// against the revision this build expects.
using System;

namespace Clicxoft.Util
{
    public static class Revision
    {
        public static int Product { get; set; }

        /// <summary>The revision this build expects of the database.</summary>
        public static int Expected { get { return 1; } }

        /// <summary>The database's revision of Product; 0 when the database has none.</summary>
        public static int Current { get { return Read() ?? 0; } }

        private static int? Read()
        {
            object value = Cobra.Conto.Data.ContoDb.Scalar("SELECT Revision FROM ClicxoftDatabaseRevison WHERE ProductId = @ProductId", "@ProductId", Product);
            return value == null ? (int?)null : Convert.ToInt32(value);
        }

        /// <summary>
        /// 0 up to date; 2 older but updatable (UpdateDatabase); 1 older and not updatable (the database has
        /// no revision of the product); -1 newer than this build.
        /// </summary>
        public static int RevisionStatus
        {
            get
            {
                int? current = Read();
                return current == null ? 1 : current == Expected ? 0 : current < Expected ? 2 : -1;
            }
        }
    }
}
