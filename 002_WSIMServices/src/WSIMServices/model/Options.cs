namespace WSIMServices.model
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// CLasa pentru reprezentarea unor optiuni pentru vizualizarea mesajelor
    /// </summary>
    [DataContract]
    public class Options
    {
        private bool history;
        /// <summary>
        /// Atributul care va specifica daca se vrea preluarea istoriei in dependenta de data / interval
        /// </summary>
        [DataMember]
        public bool History
        {
            get { return history; }
            set { history = value; }
        }

        private DateTime startDate;
        /// <summary>
        /// Atributul care va specifica data de inceput a mesajelor
        /// </summary>
        [DataMember]
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private DateTime endDate;
        /// <summary>
        /// Atributul care va specifica data de sfarsit a mesajelor
        /// </summary>
        [DataMember]
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        private bool mobileDevice;
        /// <summary>
        /// Atributul care va specifica daca este vizualizata optiunea pentru mobil
        /// </summary>
        [DataMember]
        public bool MobileDevice
        {
            get { return mobileDevice; }
            set { mobileDevice = value; }
        }

        private bool withAttachments;
        /// <summary>
        /// Atributul care va specifica daca se va opta pentru mesaje cu atasament aduse din istorie
        /// </summary>
        [DataMember]
        public bool WithAttachments
        {
            get { return withAttachments; }
            set { withAttachments = value; }
        }
        public Options()
        { 

        }


    }
}
