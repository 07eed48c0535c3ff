/*
 * Pairs an identity with a fixed list of role names and answers role checks from that list.
 */
namespace WSIMServices.model
{
    using System.Collections.Generic;
    using System.Security.Principal;

    /// <summary>
    /// Clasa ce implementeaza IPrincipal
    /// </summary>
    public class WSIMPrincipal : IPrincipal
    {
        private IIdentity identity;
        private List<string> roles;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">identitatea entitatii</param>
        /// <param name="roles">rolurile entitatii</param>
        public WSIMPrincipal(IIdentity identity, List<string> roles)
        {
            this.identity = identity;
            this.roles = roles;
        }
        #region IPrincipal Members

        public IIdentity Identity
        {
            get { return identity; }
        }

        public bool IsInRole(string role)
        {
            // Matching is exact and case-sensitive, since List.Contains uses string equality; a
            // null list given to the constructor makes this call throw.
            return roles.Contains(role);
        }

        #endregion
    }
}
