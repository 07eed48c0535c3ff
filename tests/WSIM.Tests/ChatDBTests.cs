/*
 * Checks the chat entry points that take a password on every call. With a wrong password they
 * authenticate nothing, send nothing and read nothing, and the mobile reader returns messages
 * after a given message ID in a seven-column layout.
 */
using System.Data;
using System.Linq;
using WSIMServices;
using Xunit;

namespace WSIM.Tests
{
    public class ChatDBTests : DatabaseTest
    {
        private readonly ChatDB chat = new ChatDB();

        [Fact]
        public void Authenticate_AcceptsOnlyTheRightPassword()
        {
            Register("ana", "pw1");
            Assert.True(chat.Authenticate("ana", "pw1"));
            Assert.False(chat.Authenticate("ana", "pw2"));
        }

        [Fact]
        public void SendMessage_ThenGetMessagesMobileGivesTheMessagesAfterFrom()
        {
            Register("bob", "pwb");
            Register("ana", "pwa");
            chat.SendMessage("ana", "pwa", "first", "bob");
            // MAX(ID) right after the first send is that message's ID, so reading from it leaves
            // only the later messages.
            long first = (long)Sql("SELECT MAX(ID) FROM wsim_message_model");
            chat.SendMessage("ana", "pwa", "second", "bob");
            chat.SendMessage("ana", "wrong", "refused", "bob");

            DataTable all = chat.GetMessagesMobile("bob", "pwb", "0").Tables[0];
            Assert.Equal(new[] { "ID01", "Message", "Bold", "Underline", "Italic", "Color", "ID02" }, all.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "first", "second" }, all.Rows.Cast<DataRow>().Select(r => r["Message"]));
            Assert.Equal("ana", all.Rows[0]["ID02"]);
            Assert.Equal(new object[] { "second" }, chat.GetMessagesMobile("bob", "pwb", first.ToString()).Tables[0].Rows.Cast<DataRow>().Select(r => r["Message"]));
            Assert.Null(chat.GetMessagesMobile("bob", "wrong", "0"));
            // The test expects messages already read through GetMessagesMobile not to come back as
            // new to the signed-in service.
            SignIn("bob");
            Assert.Empty(new WSIMMessagingOperations().GetNewMessages());
        }
    }
}
