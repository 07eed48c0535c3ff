/*
 * Serves message operations for the calling user, whose id is looked up in the user table from the
 * current thread principal's identity name. GetNewMessages reads that user's new messages and then
 * updates them as read, both inside a lock on the message table adapter the factory returns.
 * GetMessagesWithOptions either delegates to it or reads a date-range history, optionally dropping
 * non-text messages. ReadMessage builds each Message from a row and loads attachment bytes from a
 * file under the base directory's files folder, which SendMessage writes before inserting the
 * message and attachment rows.
 */
namespace WSIMServices
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using WSIMCommons;
    using WSIMServices.model;
    using System.Security.Principal;
    using System.ServiceModel;
    /// <summary>
    /// Operatiile serviciului de Messaging
    /// </summary>
    public class WSIMMessagingOperations : IWSIMMessagingOperations
    {

        /// <summary>
        /// Primeste mesajele noi ale utilizatorului curent
        /// </summary>
        /// <returns>
        /// O lista cu mesajele noi ale utilizatorului curent
        /// </returns>
        public List<Message> GetNewMessages()
        {
            long receiverId = ObjectFactory.GetUserTable().GetID(System.Threading.Thread.CurrentPrincipal.Identity.Name).Value;
            lock (ObjectFactory.GetMessageTable())
            {
                WSIMMessaging.wsim_message_modelDataTable data = ObjectFactory.GetMessageTable().GetNewMessages(receiverId);
                List<Message> listMsg = new List<Message>();
                foreach (DataRow row in data.Rows)
                    listMsg.Add(ReadMessage(row));
                // Runs only after every row has been copied into listMsg, inside the same lock as
                // the read.
                ObjectFactory.GetMessageTable().UpdateReadMessage(receiverId);
                return listMsg;
            }
        }

        /// <summary>
        /// Primeste mesajele utilizatorului curent dupa optiunile date
        /// </summary>
        /// <param name="opt">Optiunile: fara History, mesajele noi; cu History, mesajele trimise
        /// sau primite intre StartDate si EndDate, cele cu atasament doar cu WithAttachments</param>
        /// <returns>
        /// O lista cu mesajele cerute
        /// </returns>
        public List<Message> GetMessagesWithOptions(Options opt)
        {
            // Without History the dates and WithAttachments are ignored, and the messages returned
            // are also updated as read by GetNewMessages.
            if (!opt.History)
                return GetNewMessages();
            long userId = ObjectFactory.GetUserTable().GetID(System.Threading.Thread.CurrentPrincipal.Identity.Name).Value;
            List<Message> listMsg = new List<Message>();
            // With WithAttachments false, a row with IS_TEXT_MESSAGE false is skipped, so only
            // text messages are kept; with it true, every history row is kept.
            foreach (DataRow row in ObjectFactory.GetMessageTable().GetHistory(userId, opt.StartDate, opt.EndDate).Rows)
                if (opt.WithAttachments || (bool)row["IS_TEXT_MESSAGE"])
                    listMsg.Add(ReadMessage(row));
            return listMsg;
        }

        /// <summary>
        /// Construieste un mesaj, cu atasamentul sau, dintr - un rand al tabelei de mesaje
        /// </summary>
        private static Message ReadMessage(DataRow row)
        {
            Message msg = new Message();
            msg.Sender = (long)row["USER_SENDER"];
            msg.Receiver = (long)row["USER_RECEIVER"];
            msg.Text = row["TEXT"].ToString();
            msg.MsgDate = (DateTime)row["MSG_DATETIME"];
            msg.IsText = (bool)row["IS_TEXT_MESSAGE"];
            if (!msg.IsText)
            {
                long id = (long)row["ID"];
                // Takes the first attachment row for the message ID; if the query returns no rows,
                // indexing Rows[0] throws.
                DataRow attRow = ObjectFactory.GetMessageAttachmentTable().GetDataByMsgID(id).Rows[0];
                Attachment att = new Attachment();
                att.Filename = attRow["FILENAME"].ToString();
                att.Lenght = (int)attRow["AT_SIZE"];
                // The file name is the attachment row's ID, the same name SendMessage gives the
                // file it writes for that attachment id.
                FileStream fRead = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "files\\" + attRow["ID"].ToString(), FileMode.Open);
                byte[] b = new byte[fRead.Length];
                fRead.Read(b,0,(int)fRead.Length);
                fRead.Close();
                att.Content = b;
                msg.Attachment = att;
            }
            return msg;
        }

        /// <summary>
        /// Trimite un mesaj
        /// </summary>
        /// <param name="msg">Mesajul propriu - zis; expeditorul este utilizatorul curent</param>
        public void SendMessage(Message msg)
        {
            // The sender sent by the client is always replaced with the caller's own id.
            msg.Sender = ObjectFactory.GetUserTable().GetID(System.Threading.Thread.CurrentPrincipal.Identity.Name).Value;
            WSIMMessagingTableAdapters.wsim_message_modelTableAdapter msgTable = ObjectFactory.GetMessageTable();
            WSIMMessagingTableAdapters.wsim_message_attachmentTableAdapter attTable = ObjectFactory.GetMessageAttachmentTable();
            // The message gets its own id; an attachment receives a second id from the same call.
            long id = WSIMUtilities.GetValidID();
            if (!msg.IsText)
            {
                try
                {
                    long idAttachment = WSIMUtilities.GetValidID();
                    string newFilename = AppDomain.CurrentDomain.BaseDirectory + @"files\" + idAttachment.ToString();
                    // Removes a leftover file first, because FileMode.CreateNew throws if the file
                    // already exists.
                    if (File.Exists(newFilename))
                        File.Delete(newFilename);
                    FileStream fCreate = new FileStream(newFilename, FileMode.CreateNew);
                    // Writes Lenght bytes of Content; if Lenght exceeds the array length, Write
                    // throws and the catch below handles it.
                    fCreate.Write(msg.Attachment.Content, 0, msg.Attachment.Lenght);
                    fCreate.Close();
                    // Rows are inserted only after the file has been written, so a failed write
                    // adds no rows.
                    lock (msgTable)
                    {
                        // In this branch IsText is false, so the type byte is 0; the state is
                        // WSIMMsgStateEnum.Sent.
                        msgTable.Insert(id, msg.Sender, msg.Receiver, (byte)(msg.IsText ? 1 : 0), msg.Text, msg.MsgDate, (byte)WSIMMsgStateEnum.Sent, null);
                        attTable.Insert(idAttachment, id, 1, msg.Attachment.Filename, msg.Attachment.Lenght);
                    }
                }
                catch (Exception)
                {
                    // Any failure in the file write or the inserts becomes a plain Exception whose
                    // message is the error code name; the original exception is not kept.
                    throw new Exception(ErrorCodesEnum.W1003_ERROR_IN_FILE_UPLOAD.ToString());
                }
            }
            else
                lock (msgTable)
                    msgTable.Insert(id, msg.Sender, msg.Receiver, (byte)(msg.IsText ? 1 : 0), msg.Text, msg.MsgDate, (byte)WSIMMsgStateEnum.Sent, null);
        }

        
    }
}
