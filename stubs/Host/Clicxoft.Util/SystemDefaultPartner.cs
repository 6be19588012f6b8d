// Stand-in for the host framework: the partner-name check settings of the SystemDefault row.
using System;
using System.Data.SqlClient;
using Cobra.Db;

namespace Clicxoft.Util
{
    public class SystemDefaultPartner
    {
        public int PartnerNameCheckingCharNumbers { get; private set; }
        public bool PartnerNameCheckingFromBegin { get; private set; }

        public SystemDefaultPartner()
        {
            PartnerNameCheckingCharNumbers = 3;
            PartnerNameCheckingFromBegin = true;
        }

        /// <summary>Reads the settings; a missing row or a null column keeps 3 characters from the beginning.</summary>
        public void Load()
        {
            using (SqlConnection connection = ConnectionManager.GetSqlConnection())
            {
                connection.Open();
                SqlCommand command = new SqlCommand("SELECT TOP 1 PartnerNameCheckingCharNumbers, PartnerNameCheckingFromBegin FROM SystemDefault", connection);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if (!reader.IsDBNull(0)) PartnerNameCheckingCharNumbers = Convert.ToInt32(reader[0]);
                        if (!reader.IsDBNull(1)) PartnerNameCheckingFromBegin = Convert.ToBoolean(reader[1]);
                    }
                }
            }
        }
    }
}
