namespace WSIMServices.model
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Clasa pentru reprezentarea criteriilor de cautare a contactelor
    /// </summary>
    [DataContract]
    public class Criteria
    {
        /// <summary>
        /// The only criterion: when true UsersByCriteria returns all users, otherwise null.
        /// </summary>
        private bool all;
        /// <summary>
        /// Atributul care va specifica daca se cauta toti utilizatorii
        /// </summary>
        [DataMember]
        public bool All
        {
            get { return all; }
            set { all = value; }
        }
    }
}
