/*
 * Runs a scripted client session against the services on a given port. Signed in as guest, it
 * registers the user and the contact, then signs each one in separately to get their IDs. It adds
 * the contact to the user's list, sends a message from the user and reads it as the contact, and
 * finally makes both leave. Each service client gets its own port and credentials through SignIn
 * before its first call.
 */
namespace WSIMWindowsClient
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using WSIMCommons;
    using WSIMWindowsClient.WSIMGeneral;
    using WSIMWindowsClient.WSIMMessaging;
    using WSIMWindowsClient.WSIMProfile;

    /// <summary>
    /// Ejemplo del cliente: registra un usuario y su contacto como guest, entra como el usuario, añade el
    /// contacto, le envía un mensaje que el contacto recibe, y sale; muestra lo que devuelve cada llamada.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // Exactly six arguments are needed: any other count prints the usage and exits with 2,
            // a failed registration exits with 1, and a full run exits with 0.
            if (args.Length != 6)
            {
                Console.Error.WriteLine("usage: WSIMClientExample.exe PORT GUEST_PASSWORD USER PASSWORD CONTACT CONTACT_PASSWORD");
                return 2;
            }
            // int.Parse throws on a non-numeric port, ending the program with an exception rather
            // than an exit code.
            int port = int.Parse(args[0]);

            WSIMProfileOperationsClient guest = new WSIMProfileOperationsClient("WSIMProfile");
            SignIn(guest.Endpoint, guest.ClientCredentials, port, "guest", args[1]);
            // i takes the values 2 and 4, so the loop registers args[2]/args[3] as the user and
            // args[4]/args[5] as the contact, each with its user name as nick.
            for (int i = 2; i < 6; i += 2)
            {
                RegisterInfo info = new RegisterInfo { UserName = args[i], Password = args[i + 1], Nick = args[i] };
                string registered = guest.RegisterUser(new RegisterUserRequest(info)).RegisterUserResult;
                Console.WriteLine("RegisterUser(" + args[i] + "): " + registered);
                // Any answer other than the success code stops the run before anyone signs in.
                if (registered != ErrorCodesEnum.W2000_REGISTRATION_SUCCESSFUL.ToString())
                    return 1;
            }

            WSIMGeneralOperationsClient userGeneral = new WSIMGeneralOperationsClient("WSIMGeneral");
            SignIn(userGeneral.Endpoint, userGeneral.ClientCredentials, port, args[2], args[3]);
            // The ID returned for the signed-in caller becomes the sender of the message below,
            // and the contact's ID becomes the receiver and the contact to add.
            long userId = userGeneral.IsValid(new IsValidRequest()).IsValidResult;
            Console.WriteLine("IsValid(" + args[2] + "): " + userId);
            WSIMGeneralOperationsClient contactGeneral = new WSIMGeneralOperationsClient("WSIMGeneral");
            SignIn(contactGeneral.Endpoint, contactGeneral.ClientCredentials, port, args[4], args[5]);
            long contactId = contactGeneral.IsValid(new IsValidRequest()).IsValidResult;
            Console.WriteLine("IsValid(" + args[4] + "): " + contactId);

            WSIMProfileOperationsClient profile = new WSIMProfileOperationsClient("WSIMProfile");
            SignIn(profile.Endpoint, profile.ClientCredentials, port, args[2], args[3]);
            Console.WriteLine("AddContact(" + contactId + "): " + profile.AddContact(new AddContactRequest(contactId, "Friends")).AddContactResult);
            foreach (User user in profile.GenerateUserList(new GenerateUserListRequest()).GenerateUserListResult.Users)
                Console.WriteLine("GenerateUserList: " + user.UserID + " " + user.Nickname + " [" + user.Group + "] " + (user.Online ? "online" : "offline"));

            WSIMMessagingOperationsClient messaging = new WSIMMessagingOperationsClient("WSIMMessaging");
            SignIn(messaging.Endpoint, messaging.ClientCredentials, port, args[2], args[3]);
            Message msg = new Message { Sender = userId, Receiver = contactId, IsText = true, Text = "Hello " + args[4], MsgDate = DateTime.Now };
            messaging.SendMessage(new SendMessageRequest(msg));
            Console.WriteLine("SendMessage: " + msg.Text);
            WSIMMessagingOperationsClient contactMessaging = new WSIMMessagingOperationsClient("WSIMMessaging");
            SignIn(contactMessaging.Endpoint, contactMessaging.ClientCredentials, port, args[4], args[5]);
            // Runs under the contact's credentials, so the listed messages are those waiting for
            // the contact.
            foreach (Message received in contactMessaging.GetNewMessages(new GetNewMessagesRequest()).GetNewMessagesResult)
                Console.WriteLine("GetNewMessages(" + args[4] + "): from " + received.Sender + " at " + received.MsgDate + ": " + received.Text);

            userGeneral.UserLeave(new UserLeaveRequest());
            Console.WriteLine("UserLeave(" + args[2] + ")");
            contactGeneral.UserLeave(new UserLeaveRequest());
            Console.WriteLine("UserLeave(" + args[4] + ")");
            return 0;
        }

        /// <summary>
        /// Points the endpoint of the App.config at the port and signs in with Basic credentials
        /// </summary>
        private static void SignIn(ServiceEndpoint endpoint, ClientCredentials credentials, int port, string user, string password)
        {
            // Only the port of the configured address is replaced; the scheme, host and path come
            // from the App.config endpoint.
            endpoint.Address = new EndpointAddress(new UriBuilder(endpoint.Address.Uri) { Port = port }.Uri);
            credentials.UserName.UserName = user;
            credentials.UserName.Password = password;
        }
    }
}
