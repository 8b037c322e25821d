using System.Data;
using Npgsql;

namespace FT.TradingBL
{
    /// <summary>
    /// The trading reports, read from the user's OM database.
    /// </summary>
    public static class Reports
    {
        /// <summary>
        /// The messages addressed to the user or to the user's group, newest first.
        /// </summary>
        public static DataTable GetBrokerMessages(string strConString, string strUserId, string strGroupId)
        {
            DataTable dtbl = new DataTable("BrokerMessages");
            using (NpgsqlConnection objCon = new NpgsqlConnection(strConString))
            using (NpgsqlCommand objCmd = new NpgsqlCommand(
                "SELECT message_date AS \"MessageDate\", subject AS \"MessageSubject\", message AS \"MessageText\" " +
                "FROM broker_messages WHERE user_id = @UserId OR group_id = @GroupId " +
                "ORDER BY message_date DESC, message_id DESC", objCon))
            {
                objCmd.Parameters.AddWithValue("UserId", strUserId);
                objCmd.Parameters.AddWithValue("GroupId", strGroupId);
                new NpgsqlDataAdapter(objCmd).Fill(dtbl);
            }
            return dtbl;
        }
    }
}
