namespace WSIMServices.model
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Clasa pentru reprezentarea unui mesaj instant
    /// </summary>
    [DataContract]
    public class Message
    {
        private long sender;
        /// <summary>
        /// Atributul care va transmite utilizatorul Instant Mesenger ce expediaza mesajul
        /// </summary>
        [DataMember]
        public long Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        private long receiver;
        /// <summary>
        /// Atributul care va transmite utilizatorul Instant Mesenger ce primeste mesajul
        /// </summary>
        [DataMember]
        public long Receiver
        {
            get { return receiver; }
            set { receiver = value; }
        }

        private bool isText;
        /// <summary>
        /// Atributul care va trimite in client daca mesajul primit este de tipul text
        /// </summary>
        [DataMember]
        public bool IsText
        {
            get { return isText; }
            set { isText = value; }
        }

        private string text;
        /// <summary>
        /// Atributul ce transmite textul mesajului respectiv
        /// </summary>
        [DataMember]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        private DateTime msgDate;
        /// <summary>
        /// Atributul ce transmite data si ora la care mesajul a fost trimis
        /// </summary>
        [DataMember]
        public DateTime MsgDate
        {
            get { return msgDate; }
            set { msgDate = value; }
        }

        private Attachment attachment;
        /// <summary>
        /// Atributul ce transmite datele unui atasament ce este inclus in mesaj
        /// </summary>
        [DataMember]
        public Attachment Attachment
        {
            get { return attachment; }
            set { attachment = value; }
        }
        public Message()
        {
        }
    }
}
