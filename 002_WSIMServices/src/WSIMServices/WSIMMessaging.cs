/*
 * Reads and writes message and attachment rows through SQL run by the inherited Execute and Fill
 * helpers, with the arguments bound in order as @p0, @p1 and so on. A message is stored with a
 * null read time until UpdateReadMessage stamps it. So GetNewMessages returns a receiver's unread
 * messages oldest first, and stops returning them once they are marked. The typed table class only
 * fixes the table name wsim_message_model.
 */
namespace WSIMServices
{
    using System.Data;

    /// <summary>
    /// DataSet - ul mesajelor
    /// </summary>
    public class WSIMMessaging : DataSet
    {
        /// <summary>
        /// Mesajele: ID, USER_SENDER, USER_RECEIVER, IS_TEXT_MESSAGE, TEXT, MSG_DATETIME, STATE, READ_DATETIME
        /// </summary>
        public class wsim_message_modelDataTable : DataTable
        {
            public wsim_message_modelDataTable() : base("wsim_message_model") { }
        }
    }
}

namespace WSIMServices.WSIMMessagingTableAdapters
{
    using System;
    using System.Data;

    public class wsim_message_modelTableAdapter : WSIMTableAdapter
    {
        public int Insert(long id, long sender, long receiver, byte isText, string text, DateTime msgDate, byte state, DateTime? readDate)
        {
            // Callers supply the ID themselves, and readDate may be null to store a message as
            // unread.
            return Execute("INSERT INTO wsim_message_model (ID, USER_SENDER, USER_RECEIVER, IS_TEXT_MESSAGE, TEXT, MSG_DATETIME, STATE, READ_DATETIME) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                id, sender, receiver, isText, text, msgDate, state, readDate);
        }

        public WSIMMessaging.wsim_message_modelDataTable GetNewMessages(long receiver)
        {
            return Fill(new WSIMMessaging.wsim_message_modelDataTable(),
                "SELECT * FROM wsim_message_model WHERE USER_RECEIVER = @p0 AND READ_DATETIME IS NULL ORDER BY MSG_DATETIME", receiver);
        }

        public WSIMMessaging.wsim_message_modelDataTable GetHistory(long user, DateTime startDate, DateTime endDate)
        {
            // BETWEEN includes both bounds, and the OR takes the messages the user sent and
            // received, each row once even when the user is both sender and receiver.
            return Fill(new WSIMMessaging.wsim_message_modelDataTable(),
                "SELECT * FROM wsim_message_model WHERE (USER_SENDER = @p0 OR USER_RECEIVER = @p0) AND MSG_DATETIME BETWEEN @p1 AND @p2 ORDER BY MSG_DATETIME", user, startDate, endDate);
        }

        public int UpdateReadMessage(long receiver)
        {
            // Marks every unread message of the receiver as read with the local time from
            // DateTime.Now; messages already read keep their first read time.
            return Execute("UPDATE wsim_message_model SET READ_DATETIME = @p1 WHERE USER_RECEIVER = @p0 AND READ_DATETIME IS NULL", receiver, DateTime.Now);
        }
    }

    public class wsim_message_attachmentTableAdapter : WSIMTableAdapter
    {
        public int Insert(long id, long msgId, byte type, string filename, int size)
        {
            return Execute("INSERT INTO wsim_message_attachment (ID, MSG_ID, AT_TYPE, FILENAME, AT_SIZE) VALUES (@p0, @p1, @p2, @p3, @p4)", id, msgId, type, filename, size);
        }

        public DataTable GetDataByMsgID(long msgId)
        {
            return Fill(new DataTable("wsim_message_attachment"), "SELECT * FROM wsim_message_attachment WHERE MSG_ID = @p0", msgId);
        }
    }

    public class wsim_historyTableAdapter : WSIMTableAdapter
    {
    }
}
