namespace WSIMServices
{
    using System;
    using System.ServiceModel.Channels;
    using System.Security.Permissions;

    using WSIMCommons;
    using WSIMServices.model;
    using System.ServiceModel;
    using WSIMServices.WSIMMessagingTableAdapters;
    using WSIMServices.WSIMProfilesTableAdapters;
    using System.IdentityModel.Claims;

    /// <summary>
    /// Clasa ce va implementa operatiile serviciului de verificare
    /// </summary>
    public class WSIMGeneralOperations : IWSIMGeneralOperations
    {


        /// <summary>
        /// Se va apela atunci cand utilizatorul logat paraseste platforma
        /// Astfel, se va sterge utilizatorul din tabela de Online Users
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(SecurityAction.Demand, Role = "User")]
        public void UserLeave()
        {
           
            wsim_online_usersTableAdapter onlineTable = new wsim_online_usersTableAdapter();
            wsim_userTableAdapter usersTable = new wsim_userTableAdapter();

            
            onlineTable.Delete(usersTable.GetID(System.Threading.Thread.CurrentPrincipal.Identity.Name).Value);

        }


        /// <summary>
        /// Verificarea initiala daca userul este authentificat sau nu
        /// </summary>
        /// <returns>
        /// Id-ul utilizatorului valid
        /// </returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(SecurityAction.Demand, Role = "User")]
        public long IsValid()
        {
            wsim_online_usersTableAdapter onlineTable = ObjectFactory.GetOnlineTable();
            wsim_userTableAdapter usersTable = ObjectFactory.GetUserTable();
            wsim_user_access_detailTableAdapter userAccess = ObjectFactory.GetUserAccessTable();
            OperationContext context = OperationContext.Current;
            MessageProperties msgProps = context.IncomingMessageProperties;
            RemoteEndpointMessageProperty endpoint = msgProps[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;

           
            long id = usersTable.GetID(System.Threading.Thread.CurrentPrincipal.Identity.Name).Value;
            userAccess.Insert(endpoint.Address, DateTime.Now, id);
            onlineTable.Insert(id);
            return id;
           
        }

    }
}
