/*
 * Keeps one static instance of each table adapter and returns that same instance from its matching
 * getter on every call. As a result, every service class that asks the factory for an adapter
 * shares one object with all other requests: ChatDB and WSIMProfileOperations, for example, work
 * through the same user and message adapters. The instances are created by the static field
 * initializers when the class is first used, and no setter replaces them, so each getter returns
 * the same non-null object for the life of the process.
 */
using WSIMServices.WSIMProfilesTableAdapters;


namespace WSIMServices.model
{
	/// <summary>
	/// Every member is static, and callers use the class only through its getters.
	/// </summary>
	public class ObjectFactory
	{
		public static wsim_online_usersTableAdapter GetOnlineTable()
		{
			return tableadapter_wsim_online_users;
		}
		
		public static wsim_user_access_detailTableAdapter GetUserAccessTable()
		{
			return tableadapter_wsim_user_access_detail;
		}
		
		public static wsim_user_detailTableAdapter GetUserDetailTable()
		{
			return tableadapter_wsim_user_detail;
		}
		
		public static wsim_user_listTableAdapter GetUserListTable()
		{
			return tableadapter_wsim_user_list;
		}
		
		public static wsim_user_profileTableAdapter GetUserProfileTable()
		{
			return tableadapter_wsim_user_profile;
		}
		
		/// <summary>
		/// This user adapter is the one shared by ChatDB and most WSIMProfileOperations methods for
		/// GetID lookups.
		/// </summary>
		public static wsim_userTableAdapter GetUserTable()
		{
			return tableadapter_wsim_user;
		}

		/// <summary>
		/// ChatDB locks on the object returned here, so SendMessage and GetMessagesMobile run one
		/// at a time on it.
		/// </summary>
		public static WSIMMessagingTableAdapters.wsim_message_modelTableAdapter GetMessageTable()
		{
			return tableadapter_wsim_message_model;
		}

		public static WSIMMessagingTableAdapters.wsim_message_attachmentTableAdapter GetMessageAttachmentTable()
		{
			return tableadapter_wsim_message_attachment;
		}

		public static WSIMMessagingTableAdapters.wsim_historyTableAdapter GetHistoryTable()
		{
			return tableadapter_wsim_history;
		}
		
		/// <summary>
		/// UsersByCriteria fills the UserSearch table of a ContactSearch dataset through this
		/// adapter.
		/// </summary>
		public static ContactSearchTableAdapters.UserSearchTableAdapter GetUserSearchTable()
		{
			return tableadapter_user_search;
		}
	    
        /// <summary>
        /// Used by ChatDB.GetMessagesMobile to read messages for the mobile client by request ID
        /// and user name.
        /// </summary>
        public static WSIMCompatibilityTableAdapters.CompatibilityMessageModelTableAdapter GetCompatibleMessageTable()
        {
            return tableadapter_message_compatibility;
        }
	
		/// <summary>
		/// Static initializers run once, before the first access to any member, so the getters
		/// above never see these fields unset.
		/// </summary>
		private static wsim_online_usersTableAdapter tableadapter_wsim_online_users = new wsim_online_usersTableAdapter();
		private static wsim_user_access_detailTableAdapter tableadapter_wsim_user_access_detail = new wsim_user_access_detailTableAdapter();
		private static wsim_user_detailTableAdapter tableadapter_wsim_user_detail = new wsim_user_detailTableAdapter();
		private static wsim_user_listTableAdapter tableadapter_wsim_user_list = new wsim_user_listTableAdapter();
		private static wsim_user_profileTableAdapter tableadapter_wsim_user_profile = new wsim_user_profileTableAdapter();
		private static wsim_userTableAdapter tableadapter_wsim_user = new wsim_userTableAdapter();

		// messaging
		private static WSIMMessagingTableAdapters.wsim_historyTableAdapter tableadapter_wsim_history = new WSIMServices.WSIMMessagingTableAdapters.wsim_historyTableAdapter();
		private static WSIMMessagingTableAdapters.wsim_message_attachmentTableAdapter tableadapter_wsim_message_attachment = new WSIMServices.WSIMMessagingTableAdapters.wsim_message_attachmentTableAdapter();
		private static WSIMMessagingTableAdapters.wsim_message_modelTableAdapter tableadapter_wsim_message_model = new WSIMServices.WSIMMessagingTableAdapters.wsim_message_modelTableAdapter();
		
		// Búsqueda de contactos.
		private static ContactSearchTableAdapters.UserSearchTableAdapter tableadapter_user_search = new WSIMServices.ContactSearchTableAdapters.UserSearchTableAdapter();
        
        // Mensajes de compatibilidad.
        private static WSIMCompatibilityTableAdapters.CompatibilityMessageModelTableAdapter tableadapter_message_compatibility = new WSIMServices.WSIMCompatibilityTableAdapters.CompatibilityMessageModelTableAdapter();
	}
}
