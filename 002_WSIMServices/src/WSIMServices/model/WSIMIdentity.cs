/*
 * Wraps a user name as an IIdentity that always reports itself authenticated, with a fixed
 * authentication type label.
 */
namespace WSIMServices.model
{
    using System.Security.Principal;

    /// <summary>
    /// Clasa ce implementeaza IIdentity
    /// </summary>
    public class WSIMIdentity : IIdentity
    {
        private string name;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">numele entitatii</param>
        public WSIMIdentity(string name)
        {
            this.name = name;
        }
        #region IIdentity Members

        public string AuthenticationType
        {
            get { return "TorraDex"; }
        }

        public bool IsAuthenticated
        {
            // Hard-wired to true, so every instance counts as authenticated; the name must be
            // validated before constructing one.
            get { return true; }
        }

        public string Name
        {
            // Returns the constructor argument unchanged, which may be null.
            get { return name; }
        }

        #endregion
    }
}
