namespace WSIMServices.WSIMCompatibilityTableAdapters
{
    using System.Data;

    public class CompatibilityMessageModelTableAdapter : WSIMTableAdapter
    {
        /// <summary>
        /// Mesajele primite de utilizator cu ID - ul (ticks) mai mare decat from:
        /// ID01 (mesajul), Message, Bold, Underline, Italic, Color, ID02 (expeditorul)
        /// </summary>
        public DataTable GetDataByRequest(string from, string user)
        {
            return Fill(new DataTable("CompatibilityMessageModel"),
                "SELECT m.ID AS ID01, m.TEXT AS Message, 0 AS Bold, 0 AS Underline, 0 AS Italic, '' AS Color, s.USERNAME AS ID02 " +
                "FROM wsim_message_model m JOIN wsim_user r ON r.ID = m.USER_RECEIVER JOIN wsim_user s ON s.ID = m.USER_SENDER " +
                "WHERE r.USERNAME = @p1 AND m.ID > CAST(@p0 AS INTEGER) ORDER BY m.ID", from, user);
        }
    }
}
