namespace WSIMServices.model
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Clasa pentru reprezentarea unui atasament al unui mesaj
    /// </summary>
    [DataContract]
    public class Attachment
    {
        private string filename;
        /// <summary>
        /// Atributul ce transmite numele fisierului atasat
        /// </summary>
        [DataMember]
        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        private int lenght;
        /// <summary>
        /// Atributul ce transmite dimensiunea fisierului atasat
        /// </summary>
        [DataMember]
        public int Lenght
        {
            get { return lenght; }
            set { lenght = value; }
        }

        private byte[] content;
        /// <summary>
        /// Atributul ce transmite continutul fisierului atasat
        /// </summary>
        [DataMember]
        public byte[] Content
        {
            get { return content; }
            set { content = value; }
        }
    }
}
