/*
 * Implements the profile service: registering accounts, managing the caller's external profiles,
 * listing providers, building the caller's contact list, searching users, and adding or removing
 * contacts. Most operations take table adapters from ObjectFactory, which are shared static
 * instances, while GenerateUserList and GetProviders create their own. Operations that act on the
 * caller's data first turn Thread.CurrentPrincipal.Identity.Name into a numeric user ID through
 * the user adapter's GetID. Write operations return the name of an ErrorCodesEnum member as a
 * string. PrincipalPermission demands the Guest role for RegisterUser and the User role for the
 * other attributed operations; UsersByCriteria, AddContact and DeleteContact carry no such
 * attribute.
 */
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
        
        /// <summary>
        /// Demands the Guest role, so registration is open to callers who are not yet users; the
        /// Impersonation setting only allows, and does not require, running as the caller.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="Guest")]
        public string RegisterUser(RegisterInfo info)
        {
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            WSIMProfilesTableAdapters.wsim_user_detailTableAdapter tadapterUserDetail = ObjectFactory.GetUserDetailTable();
            // One ID keys both the user row and its detail row, which links the two; it is
            // generated even when validation then rejects the request.
            long id = WSIMUtilities.GetValidID();
            bool userInserted;
            // Se comprueba los campos.
            if (!info.Validate()) return (ErrorCodesEnum.W1000_ERROR_IN_FIELDS).ToString();
            // Algoritmo transaccional.
            userInserted = false;
            try
            {
                // New accounts start as ACTIVE with the current server time; the nick goes into
                // the user row, while personal data goes into the detail row below.
                tadapterUser.Insert(id, info.UserName, info.Password, (byte)UserStatusEnum.ACTIVE, null, info.Nick, DateTime.Now);
                userInserted = true;
                // The bool Privacy is stored as byte 1 for true and 0 for false.
                tadapterUserDetail.Insert(id, info.Name, info.Surname, info.BirthDate, info.Country, info.Town, info.Email, (byte)((info.Privacy) ? 1 : 0), info.Province);
            }
            catch (Exception)
            {
                // The two inserts share no database transaction, so when the detail insert fails
                // the user row is deleted to avoid leaving a user without details; if the user
                // insert itself failed, there is nothing to undo.
                if (userInserted) // Eliminación manual.
                {
                    tadapterUser.Delete(id);
                }
                // Any exception from either insert, or from the compensating delete, is reported
                // as the same database-update code.
                return (ErrorCodesEnum.W1001_ERROR_IN_DATABASE_UPDATE).ToString();
            }
            return (ErrorCodesEnum.W2000_REGISTRATION_SUCCESSFUL).ToString();
        }
        
        
        /// <summary>
        /// Permite dar de alta un perfil de acceso externo (red social)
        /// </summary>
        /// <param name="profile">El perfil a añadir.</param>
        /// <returns>El código de error.</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="User")]
        public string AddProfile(Profile profile)
        {
            WSIMProfilesTableAdapters.wsim_user_profileTableAdapter tadapterProfile = ObjectFactory.GetUserProfileTable();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            // The owner always comes from the authenticated principal, so the new profile is
            // stored under the caller's ID whatever the Profile object contains.
            string nameOwner = System.Threading.Thread.CurrentPrincipal.Identity.Name;
            try
            {
                // GetID returns a nullable value, and casting a null result to long throws
                // InvalidOperationException; inside the try this surfaces as W1001 for an unknown
                // name.
                long idOwner = (long)tadapterUser.GetID(nameOwner);
                // profile.Provider must be set; a null Provider throws here and is reported as
                // W1001, like any database error.
                tadapterProfile.Insert(idOwner, profile.ProfileID, profile.Username, profile.Password, profile.UserAlias, profile.Provider.ProviderID);
            }
            catch (Exception)
            {
                return (ErrorCodesEnum.W1001_ERROR_IN_DATABASE_UPDATE).ToString();
            }
            return (ErrorCodesEnum.W2003_PROFILE_ADDED_SUCCESSFUL).ToString();
        }
        
        /// <summary>
        /// Permite dar de baja un perfil de acceso externo (red social).
        /// </summary>
        /// <param name="profile">El perfil a eliminar.</param>
        /// <returns>El código de error.</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="User")]
        public string DeleteProfile(Profile profile)
        {
            WSIMProfilesTableAdapters.wsim_user_profileTableAdapter tadapterProfile = ObjectFactory.GetUserProfileTable();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            string nameOwner = System.Threading.Thread.CurrentPrincipal.Identity.Name;
            try
            {
                long idOwner = (long)tadapterUser.GetID(nameOwner);
                // Only ProfileID is read from the argument; the row is matched by the caller's ID
                // together with that ProfileID.
                tadapterProfile.Delete(idOwner, profile.ProfileID);
            }
            catch (Exception)
            {
                return (ErrorCodesEnum.W1001_ERROR_IN_DATABASE_UPDATE).ToString();
            }
            return (ErrorCodesEnum.W2004_PROFILE_DELETE_SUCCESSFUL).ToString();
        }
        
        /// <summary>
        /// Permite obtener los perfiles de acceso externos (redes sociales).
        /// </summary>
        /// <returns>La lista de perfiles de acceso externos disponibles.</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="User")]
        public List<Profile> GetProfiles()
        {
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            // Unlike AddProfile and DeleteProfile, the lookup here is outside any try block, so a
            // failure throws to the caller instead of returning an error code.
            long idOwner = (long)tadapterUser.GetID(System.Threading.Thread.CurrentPrincipal.Identity.Name);
            List<Profile> profiles = new List<Profile>();
            // Each row carries both the profile columns and the provider's NAME, so the Provider
            // object is filled without a second query.
            foreach (DataRow row in ObjectFactory.GetUserProfileTable().GetDataByOwner(idOwner).Rows)
            {
                Profile profile = new Profile();
                profile.ProfileID = (long)row["PROFILE_ID"];
                profile.Username = row["USERNAME"].ToString();
                profile.Password = row["PASSWORD"].ToString();
                profile.UserAlias = row["ALIAS"].ToString();
                profile.Provider = new Provider();
                // The casts fix the column types: PROFILE_ID must be a long and PROVIDER_ID an
                // int, or an InvalidCastException is thrown.
                profile.Provider.ProviderID = (int)row["PROVIDER_ID"];
                profile.Provider.Name = row["NAME"].ToString();
                profiles.Add(profile);
            }
            return profiles;
        }
        
        /// <summary>
        /// Permite obtener los proveedores de servicios de mensajería externos.
        /// </summary>
        /// <returns>La lista de proveedores externos disponibles.</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="User")]
        public List<Provider> GetProviders()
        {
            List<Provider> providers = new List<Provider>();
            // A new provider adapter is created on every call rather than taken from
            // ObjectFactory.
            foreach (DataRow row in new WSIMProfilesTableAdapters.wsim_providerTableAdapter().GetData().Rows)
            {
                Provider provider = new Provider();
                provider.ProviderID = (int)row["PROVIDER_ID"];
                provider.Name = row["NAME"].ToString();
                providers.Add(provider);
            }
            return providers;
        }
        
        
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed)]
        [PrincipalPermission(action: SecurityAction.Demand, Role="User")]
        public UserList GenerateUserList()
        {
            WSIMProfilesTableAdapters.wsim_user_listTableAdapter tadapterList = new WSIMProfilesTableAdapters.wsim_user_listTableAdapter();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = new WSIMProfilesTableAdapters.wsim_userTableAdapter();
            WSIMProfilesTableAdapters.wsim_online_usersTableAdapter tadapterOnline = new WSIMProfilesTableAdapters.wsim_online_usersTableAdapter();
            string nameUser = System.Threading.Thread.CurrentPrincipal.Identity.Name;
            // The contact list is looked up by the owner's name directly, without first resolving
            // a numeric ID.
            WSIMProfiles.wsim_user_listDataTable table = tadapterList.GetDataByOwner(nameUser);
            UserList userlist = new UserList(); // Agrupa a los usuarios de la lista de contactos.
            
            foreach (DataRow row in table.Rows)
            {
                User user = new User();
                // Columns are read by position: index 2 is the contact's ID and index 1 the group
                // name, so reordering the query's columns changes what lands here.
                user.UserID = (long)row[2];
                user.Group = row[1].ToString();
                // Each contact needs a matching user row; if none exists, Rows[0] throws
                // IndexOutOfRangeException and the whole list fails.
                DataRow proRow = tadapterUser.GetDataByID(user.UserID).Rows[0];
                user.Nickname = proRow["ALIAS"].ToString();
                // IsOnline returns a count, and any count above zero means online; for example 2
                // gives true and 0 gives false.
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
            // Only the All criterion is handled: it returns every row of the UserSearch table, and
            // any other criteria return null.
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
            // The insert is not wrapped in try/catch, so a failing owner lookup or insert throws
            // instead of returning an error code.
            WSIMProfilesTableAdapters.wsim_user_listTableAdapter tadapterList = ObjectFactory.GetUserListTable();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            string nameOwner = System.Threading.Thread.CurrentPrincipal.Identity.Name;
            // Obtención del Id del propietario.
            long idOwner = (long)tadapterUser.GetID(nameOwner);
            // Insertar en user_list.
            tadapterList.Insert(idOwner, group, idContact);
            return (ErrorCodesEnum.W2001_CONTACT_ADDED_SUCCESSFUL).ToString();
        }
        
        public string DeleteContact(long idContact)
        {
            WSIMProfilesTableAdapters.wsim_user_listTableAdapter tadapterList = ObjectFactory.GetUserListTable();
            WSIMProfilesTableAdapters.wsim_userTableAdapter tadapterUser = ObjectFactory.GetUserTable();
            string nameOwner = System.Threading.Thread.CurrentPrincipal.Identity.Name;
            // Obtención del Id del propietario.
            long idOwner = (long)tadapterUser.GetID(nameOwner);
            // Eliminar de user_list.
            tadapterList.DeleteContact(idOwner, idContact);
            // The success code is returned without checking how many rows were deleted, so
            // removing a contact that is not in the list reports success too.
            return (ErrorCodesEnum.W2002_CONTACT_DELETE_SUCCESSFUL).ToString();
        }
    }
}
