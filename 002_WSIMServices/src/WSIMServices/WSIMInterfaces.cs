using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Web;
using WSIMServices.model;

namespace WSIMServices
{
    #region WSIMGeneralOperations
    /// <summary> WSIMGeneralOperations - Servicio WCF </summary>
	[ServiceContract]
    public interface IWSIMGeneralOperations
    {
        /// <summary> Da de baja la sesión del cliente </summary>
        [OperationContract]
        void UserLeave(); // Estando autenticado (autorización por cabecera).
        /// <summary> Comprueba si el número de sesión del cliente es válido </summary>
        [OperationContract]
        long IsValid();
    }
    #endregion

    #region WSIMMessagingOperations
    /// <summary>
    /// Description of WSIMMessagingOperations.
    /// </summary>
    [ServiceContract(Namespace="http://www.im-service.example/WSIM")]
    public interface IWSIMMessagingOperations
    {
        /// <summary>
        /// Messages already fetched through ChatDB.GetMessagesMobile are marked read and do not
        /// come back here.
        /// </summary>
        [OperationContract]
        List<Message> GetNewMessages();
        
        [OperationContract]
        List<Message> GetMessagesWithOptions(Options opt);
        
        [OperationContract]
        void SendMessage(Message msg);
    }
    #endregion
    
    #region WSIMProfileOperations
    /// <summary>
    /// Description of IWSIMProfileOperations.
    /// </summary>
    [ServiceContract(Namespace="http://www.im-service.example/WSIM")]
    public interface IWSIMProfileOperations
    {
        #region Operations
        /// <summary>
        /// Registra un nuevo usuario en el servicio.
        /// </summary>
        /// <param name="info">Datos de registro del usuario.</param>
        /// <returns>El código de error.</returns>
        [OperationContract]
        string RegisterUser(RegisterInfo info);
        
        /// <summary>
        /// Permite dar de alta un perfil de acceso externo (red social)
        /// </summary>
        /// <param name="profile">El perfil a añadir.</param>
        /// <returns>El código de error.</returns>
        [OperationContract]
        string AddProfile(Profile profile);
        
        /// <summary>
        /// Permite dar de baja un perfil de acceso externo (red social).
        /// </summary>
        /// <param name="profile">El perfil a eliminar.</param>
        /// <returns>El código de error.</returns>
        [OperationContract]
        string DeleteProfile(Profile profile);
        
        /// <summary>
        /// Permite obtener los perfiles de acceso externos (redes sociales).
        /// </summary>
        /// <returns>La lista de perfiles de acceso externos disponibles.</returns>
        [OperationContract]
        List<Profile> GetProfiles();
        
        /// <summary>
        /// Permite obtener los proveedores de servicios de mensajería externos.
        /// </summary>
        /// <returns>La lista de proveedores externos disponibles.</returns>
        [OperationContract]
        List<Provider> GetProviders();
        
        /// <summary>
        /// Builds the caller's contact list, one entry per wsim_user_list row, with its group,
        /// alias and online flag.
        /// </summary>
        [OperationContract]
        UserList GenerateUserList();
        
        /// <summary>
        /// Only Criteria.All is honoured; any other criteria gives null. The result is a DataSet so
        /// the table can be serialized.
        /// </summary>
        [OperationContract]
        DataSet UsersByCriteria(Criteria c);
        
        /// <summary>
        /// idContact is a wsim_user ID. The result is an ErrorCodesEnum name as a string; a
        /// database failure reaches the client as an exception, not a code.
        /// </summary>
        [OperationContract]
        string AddContact(long idContact, string group);
        
        /// <summary>
        /// Removes only the caller's own entry for idContact; the contact's own list is untouched.
        /// </summary>
        [OperationContract]
        string DeleteContact(long idContact);
        #endregion
    }
    #endregion
}
