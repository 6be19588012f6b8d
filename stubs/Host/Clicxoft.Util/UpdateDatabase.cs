// Stand-in for the host framework: the database update. The stand-in has no update scripts between
// revisions, so updating records the expected revision of the product (Revision.Product).
using System.Data.SqlClient;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class UpdateDatabase
    {
        public void Execute(string expectedRevision, SqlConnection connection)
        {
            ContoDb.Run(connection, "DELETE FROM ClicxoftDatabaseRevison WHERE ProductId = @ProductId", "@ProductId", Revision.Product);
            ContoDb.Run(connection, "INSERT INTO ClicxoftDatabaseRevison (ProductId, Revision) VALUES (@ProductId, @Revision)",
                "@ProductId", Revision.Product, "@Revision", int.Parse(expectedRevision));
        }
    }
}
