namespace WSIMServices
{
    using System.IdentityModel.Selectors;
    using System.IdentityModel.Tokens;

    using WSIMCommons;
    using WSIMServices.model;

    /// <summary>
    /// Clasa ce va valida utilizatorul si parola unui client al serviciilor
    /// </summary>
    public class WSIMAuthentication : UserNamePasswordValidator
    {
        /// <summary>
        /// Verifica daca utilizatorul activ cu parola data exista in baza de date
        /// </summary>
        /// <param name="userName">numele utilizatorului</param>
        /// <param name="password">parola utilizatorului</param>
        public override void Validate(string userName, string password)
        {
            if (ObjectFactory.GetUserTable().GetIDByCredentials(userName, password, (byte)UserStatusEnum.ACTIVE) == null)
                throw new SecurityTokenException(ErrorCodesEnum.W1002_ERROR_IN_AUTHENTICATION.ToString());
        }
    }
}
