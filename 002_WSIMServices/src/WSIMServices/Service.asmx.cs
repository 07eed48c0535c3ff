using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using WSIMServices.model;
using WSIMServices;

namespace WSIMServices
{
    /// <summary>
    /// Descripción breve de Service
    /// </summary>
    [WebService(Namespace = "http://www.torradex.net/chat")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ChatDB : System.Web.Services.WebService
    {
        private WSIMProfilesTableAdapters.wsim_userTableAdapter users;
        private WSIMMessagingTableAdapters.wsim_message_modelTableAdapter msgs;
        private WSIMCompatibilityTableAdapters.CompatibilityMessageModelTableAdapter compat;

        /// <summary>
        /// Each instance gets its adapters from ObjectFactory. The locks below only serialize
        /// callers that share the same msgs object.
        /// </summary>
        public ChatDB()
        {
            users = ObjectFactory.GetUserTable();
            msgs = ObjectFactory.GetMessageTable();
            compat = ObjectFactory.GetCompatibleMessageTable();
        }

        [WebMethod]
        public void SendMessage(string user, string pwd, string msg, string rcpt)
        {
            // A failed login is silent: nothing is stored and the caller gets no error back.
            if (!Authenticate(user, pwd))
                return;

            long idSender, idReceptor;

            lock (msgs)
            {
                // Both names must exist in wsim_user, since .Value throws on a null id.
                idSender = users.GetID(user).Value;
                idReceptor = users.GetID(rcpt).Value;
                // GetValidID follows the current ticks, so a later message gets a larger ID. The
                // from filter in GetMessagesMobile depends on that ordering.
                msgs.Insert(WSIMCommons.WSIMUtilities.GetValidID(), idSender, idReceptor, 1, msg, DateTime.Now, (byte)WSIMCommons.WSIMMsgStateEnum.Sent, null);
            }
        }

        /// <summary>
        /// Autentica a un usuario por usuario y contraseña
        /// </summary>
        /// <param name="user">Usuario</param>
        /// <param name="pwd">Contraseña del usuario</param>
        /// <returns>true en caso de que el usuario haya sido autenticado</returns>
        [WebMethod]
        public bool Authenticate(string user, string pwd)
        {
            try { new WSIMAuthentication().Validate(user, pwd); }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Obtiene un DataSet con los mensajes nuevos para el usuario
        /// </summary>
        /// <param name="user">Usuario que pide los mensajes</param>
        /// <param name="pwd">Contraseña de dicho usuario</param>
        /// <param name="from">ID formato "ticks"</param>
        /// <returns>Un DataSet con la siguiente estructura: ID01, Message, Bold, Underline, Italic, Color, ID02</returns>
        [WebMethod]
        public DataSet GetMessagesMobile(string user, string pwd, string from)
        {
            // A failed login returns null, not an empty DataSet.
            if (!Authenticate(user, pwd))
                return null;

            // Fetching and marking read share one lock. A message sent under the same lock cannot
            // land between them and be marked read without being returned.
            lock (msgs)
            {
                // from is a message ID. For example, "0" returns every message, and the first
                // message's ID returns only the ones after it.
                DataTable messages = compat.GetDataByRequest(from, user);
                msgs.UpdateReadMessage(users.GetID(user).Value);

                DataSet ds = new DataSet();
                // Add throws if the table already belongs to another DataSet.
                ds.Tables.Add(messages);

                return ds;
            }
        }
    }
}
