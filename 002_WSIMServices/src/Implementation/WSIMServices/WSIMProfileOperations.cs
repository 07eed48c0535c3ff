using System;
using System.Data;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using WSIMCommons;
using WSIMServices.model;


namespace WSIMServices
{
    /// <summary>
    /// Description of WSIMProfileOperations.
    /// </summary>
    public class WSIMProfileOperations : IWSIMProfileOperations
    {
        #region IWSIMProfileOperations implementation
        
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="Guest")]
        public string RegisterUser(RegisterInfo info)
        {
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            WSIMProfilesTableAdapters.wsim_user_detailTableAdapter tadapterUserDetail = ObjectFactory.GetUserDetailTable();
            long id = DateTime.Now.Ticks;
            bool userInserted;
            // Se comprueba los campos.
            if (!info.Validate()) return (ErrorCodesEnum.USER_FIELD_ERROR).ToString();
            // Algoritmo transaccional.
            userInserted = false;
            try
            {
                tadapterUser.Insert(id, info.UserName, info.Password, 0, null, info.Nick, DateTime.Now);
                userInserted = true;
                tadapterUserDetail.Insert(id, info.Name, info.Surname, info.BirthDate, info.Country, info.Town, info.Email, (byte)((info.Privacy) ? 1 : 0), info.Province);
            }
            catch (Exception)
            {
                if (userInserted) // Eliminación manual.
                {
                    tadapterUser.Delete(id);
                }
                return (ErrorCodesEnum.ERROR_DB).ToString();
            }
            return (ErrorCodesEnum.USER_OK).ToString();
        }
        
        
        /// <summary>
        /// Permite dar de alta un perfil de acceso externo (red social)
        /// </summary>
        /// <param name="profile">El perfil a añadir.</param>
        /// <returns>El código de error.</returns>
        public string AddProfile(Profile profile)
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Permite dar de baja un perfil de acceso externo (red social).
        /// </summary>
        /// <param name="profile">El perfil a eliminar.</param>
        /// <returns>El código de error.</returns>
        public string DeleteProfile(Profile profile)
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Permite obtener los perfiles de acceso externos (redes sociales).
        /// </summary>
        /// <returns>La lista de perfiles de acceso externos disponibles.</returns>
        public List<Profile> GetProfiles()
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Permite obtener los proveedores de servicios de mensajería externos.
        /// </summary>
        /// <returns>La lista de proveedores externos disponibles.</returns>
        public List<Provider> GetProviders()
        {
            throw new NotImplementedException();
        }
        
        
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="User")]
        public UserList GenerateUserList()
        {
            WSIMProfilesTableAdapters.wsim_user_listTableAdapter tadapterList = new WSIMProfilesTableAdapters.wsim_user_listTableAdapter();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = new WSIMProfilesTableAdapters.wsim_userTableAdapter();
            WSIMProfilesTableAdapters.wsim_online_usersTableAdapter tadapterOnline = new WSIMProfilesTableAdapters.wsim_online_usersTableAdapter();
            string nameUser = OperationContext.Current.ServiceSecurityContext.PrimaryIdentity.Name;
            WSIMProfiles.wsim_user_listDataTable table = tadapterList.GetDataByOwner(nameUser);
            UserList userlist = new UserList(); // Agrupa a los usuarios de la lista de contactos.
            
            foreach (DataRow row in table.Rows)
            {
                User user = new User();
                user.UserID = (long)row[2];
                user.Group = row[1].ToString();
                DataRow proRow = tadapterUser.GetDataByID(user.UserID).Rows[0];
                user.Nickname = proRow["ALIAS"].ToString();
                if (tadapterOnline.IsOnline(user.UserID) > 0) // Usuario está online
                {
                    user.Online = true;
                }
                else // Sino está online.
                {
                    user.Online = false;
                }
                userlist.Users.Add(user);
            }
            
            return userlist;
        }
        
        public DataSet UsersByCriteria(Criteria c)
        {
            if (c.All)
            {
                ContactSearch c1 = new ContactSearch();
                // 1. Se obtienen los datos y se introducen en el dataset.
                ObjectFactory.GetUserSearchTable().Fill(c1.UserSearch);
                DataSet ds = new DataSet(); // Sólo se puede introducir datos en un dataset para transferencia.
                ds.Merge(c1); // DataTable sólo vale para reutilización, pero no se puede convertir a DataSet (no soporta el Locale).
                return ds;
            }
            return null;
        }
        #endregion

        public string AddContact(long idContact, string group)
        {
            WSIMProfilesTableAdapters.wsim_user_listTableAdapter tadapterList = ObjectFactory.GetUserListTable();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            string nameOwner = OperationContext.Current.ServiceSecurityContext.PrimaryIdentity.Name;
            // Obtención del Id del propietario.
            long idOwner = (long)tadapterUser.GetID(nameOwner);
            // Insertar en user_list.
            tadapterList.Insert(idOwner, group, idContact);
            return (ErrorCodesEnum.USER_LIST_ADD).ToString();
        }
        
        public string DeleteContact(long idContact)
        {
            WSIMProfilesTableAdapters.wsim_user_listTableAdapter tadapterList = ObjectFactory.GetUserListTable();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            string nameOwner = OperationContext.Current.ServiceSecurityContext.PrimaryIdentity.Name;
            // Obtención del Id del propietario.
            long idOwner = (long)tadapterUser.GetID(nameOwner);
            // Eliminar de user_list.
            tadapterList.DeleteContact(idOwner, idContact);
            return (ErrorCodesEnum.USER_LIST_REMOVE).ToString();
        }
    }
}
