namespace WSIMServices.model
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Clasa pentru datele unui utilizator specifice provider - ului sau
    /// </summary>
    [DataContract]
    public class ProviderSpecificUserData
    {
    }
}
