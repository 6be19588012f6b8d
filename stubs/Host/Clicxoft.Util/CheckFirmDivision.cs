// Stand-in for the host framework: the firm division check run before the licence is read.
using System.Data.SqlClient;

namespace Clicxoft.Util
{
    public class CheckFirmDivision
    {
        /// <summary>The licence is never valid here (demo mode), so there is no firm division data to check.</summary>
        public void FirmDivisionData(SqlConnection connection)
        {
        }
    }
}
