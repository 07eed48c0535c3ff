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
            long receiverId = ObjectFactory.GetUserTable().GetID(OperationContext.Current.ServiceSecurityContext.PrimaryIdentity.Name).Value;
            WSIMMessaging.wsim_message_modelDataTable data = ObjectFactory.GetMessageTable().GetNewMessages(receiverId);
            List<Message> listMsg = new List<Message>();
            foreach (DataRow row in data.Rows)
            {
                Message msg = new Message();
                msg.Sender = (long)row["USER_SENDER"];
                msg.Receiver = receiverId;
                msg.Text = row["TEXT"].ToString();
                msg.MsgDate = (DateTime)row["MSG_DATETIME"];
                msg.IsText = (bool)row["IS_TEXT_MESSAGE"];
                if (!msg.IsText)
                {
                    long id = (long)row["ID"];
                    DataRow attRow = ObjectFactory.GetMessageAttachmentTable().GetDataByMsgID(id).Rows[0];
                    Attachment att = new Attachment();
                    att.Filename = attRow["FILENAME"].ToString();
                    att.Lenght = (int)attRow["AT_SIZE"];
                    FileStream fRead = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "files\\" + attRow["ID"].ToString(), FileMode.Open);
                    byte[] b = new byte[fRead.Length];
                    fRead.Read(b,0,(int)fRead.Length);
                    fRead.Close();
                    att.Content = b;
                    msg.Attachment = att;
                }
                listMsg.Add(msg);
            }
            ObjectFactory.GetMessageTable().UpdateReadMessage(receiverId);
            return listMsg;
        }

        /// <summary>
        /// Trimite un mesaj
        /// </summary>
        /// <param name="msg">Mesajul propriu - zis</param>
        public void SendMessage(Message msg)
        {
            WSIMMessagingTableAdapters.wsim_message_modelTableAdapter msgTable = ObjectFactory.GetMessageTable();
            WSIMMessagingTableAdapters.wsim_message_attachmentTableAdapter attTable = ObjectFactory.GetMessageAttachmentTable();
            long id = WSIMUtilities.GetValidID();
            if (!msg.IsText)
            {
                try
                {
                    long idAttachment = WSIMUtilities.GetValidID();
                    string newFilename = AppDomain.CurrentDomain.BaseDirectory + @"files\" + idAttachment.ToString();
                    if (File.Exists(newFilename))
                        File.Delete(newFilename);
                    FileStream fCreate = new FileStream(newFilename, FileMode.CreateNew);
                    fCreate.Write(msg.Attachment.Content, 0, msg.Attachment.Lenght);
                    fCreate.Close();
                    msgTable.Insert(id, msg.Sender, msg.Receiver, (byte)(msg.IsText ? 1 : 0), msg.Text, msg.MsgDate, (byte)WSIMMsgStateEnum.Sent, null);
                    attTable.Insert(idAttachment, id, 1, msg.Attachment.Filename, msg.Attachment.Lenght);
                }
                catch (Exception)
                {
                    throw new Exception(ErrorCodesEnum.AttachmentSaveFail.ToString());
                }
            }
            else
                msgTable.Insert(id, msg.Sender, msg.Receiver, (byte)(msg.IsText ? 1 : 0), msg.Text, msg.MsgDate, (byte)WSIMMsgStateEnum.Sent, null);
        }

        
    }
}
