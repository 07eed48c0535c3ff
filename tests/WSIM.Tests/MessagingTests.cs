/*
 * Drives WSIMMessagingOperations directly, with the caller set on the current thread. The
 * constructor registers bob and then ana, so every test starts signed in as ana. The tests cover
 * one-time delivery of new messages, delivery while another thread is sending, attachments, a
 * message that cannot be saved, the history range with and without attachments, and taking the
 * caller offline.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using WSIMServices;
using WSIMServices.model;
using Xunit;

namespace WSIM.Tests
{
    public class MessagingTests : DatabaseTest
    {
        private readonly WSIMMessagingOperations service = new WSIMMessagingOperations();
        private readonly long ana;
        private readonly long bob;

        public MessagingTests()
        {
            bob = Register("bob");
            ana = Register("ana");
        }

        /// <summary>Sends the message as its sender signed in, then signs the caller back in.</summary>
        private void Send(long sender, long receiver, string text, DateTime date, byte[] attachment = null)
        {
            // Thread.CurrentPrincipal is per thread, so the swap affects only the thread that
            // calls Send, which the concurrent test relies on.
            IPrincipal caller = Thread.CurrentPrincipal;
            SignIn(sender == ana ? "ana" : "bob");
            Message msg = new Message { Sender = sender, Receiver = receiver, Text = text, MsgDate = date, IsText = attachment == null };
            if (attachment != null)
                msg.Attachment = new Attachment { Filename = text + ".bin", Lenght = attachment.Length, Content = attachment };
            service.SendMessage(msg);
            Thread.CurrentPrincipal = caller;
        }

        [Fact]
        public void SendMessage_TextReachesTheReceiverOnceAsUnread()
        {
            Send(ana, bob, "hello", new DateTime(2020, 1, 2, 3, 4, 5));
            SignIn("bob");
            Message received = service.GetNewMessages().Single();
            Assert.Equal(ana, received.Sender);
            Assert.Equal(bob, received.Receiver);
            Assert.Equal("hello", received.Text);
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), received.MsgDate);
            Assert.Null(received.Attachment);
            // A second read is empty, so reading marks the message as delivered. Ana, the sender,
            // gets nothing.
            Assert.Empty(service.GetNewMessages());
            SignIn("ana");
            Assert.Empty(service.GetNewMessages());

            // Still signed in as ana, the message names bob as sender. Bob is expected to see ana,
            // so the sender comes from the caller rather than from the message.
            service.SendMessage(new Message { Sender = bob, Receiver = bob, Text = "as bob", MsgDate = DateTime.Now, IsText = true });
            SignIn("bob");
            Assert.Equal(ana, service.GetNewMessages().Single().Sender);
        }

        [Fact]
        public void GetNewMessages_MissesNoMessageSentWhileItReads()
        {
            // A separate thread sends 1000 messages while the main thread, signed in as bob, keeps
            // reading. One last read after the thread ends collects the rest, so the total is
            // exactly 1000 only if no message is skipped or handed out twice.
            Thread sender = new Thread(() =>
            {
                for (int i = 0; i < 1000; i++)
                    Send(ana, bob, "m" + i, DateTime.Now);
            });
            SignIn("bob");
            sender.Start();
            int received = 0;
            while (sender.IsAlive)
                received += service.GetNewMessages().Count;
            Assert.Equal(1000, received + service.GetNewMessages().Count);
        }

        [Fact]
        public void SendMessage_WithAnAttachmentDeliversItsContent()
        {
            Send(ana, bob, "photo", DateTime.Now, new byte[] { 1, 2, 3 });
            SignIn("bob");
            Attachment att = service.GetNewMessages().Single().Attachment;
            Assert.Equal("photo.bin", att.Filename);
            Assert.Equal(3, att.Lenght);
            Assert.Equal(new byte[] { 1, 2, 3 }, att.Content);
        }

        [Fact]
        public void SendMessage_ReportsAnAttachmentThatCannotBeSaved()
        {
            // IsText is left false and no attachment is given, so there is no file to save. The
            // call must fail with the upload error code and leave the message table empty.
            Message msg = new Message { Sender = ana, Receiver = bob, MsgDate = DateTime.Now };
            Exception e = Assert.Throws<Exception>(() => service.SendMessage(msg));
            Assert.Equal("W1003_ERROR_IN_FILE_UPLOAD", e.Message);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM wsim_message_model"));
        }

        [Fact]
        public void GetMessagesWithOptions_WithoutHistoryAnswersTheNewMessages()
        {
            Send(bob, ana, "new", DateTime.Now);
            // Without History the call answers the unread message and marks it read, as the empty
            // GetNewMessages after it shows.
            List<Message> messages = service.GetMessagesWithOptions(new Options { History = false, StartDate = DateTime.MinValue, EndDate = DateTime.MaxValue });
            Assert.Equal("new", messages.Single().Text);
            Assert.Empty(service.GetNewMessages());
        }

        [Fact]
        public void GetMessagesWithOptions_HistoryGivesSentAndReceivedMessagesInTheRangeReadOrNot()
        {
            Send(bob, ana, "before", new DateTime(2019, 12, 31));
            Send(bob, ana, "received", new DateTime(2020, 1, 10));
            Send(ana, bob, "sent", new DateTime(2020, 1, 20));
            Send(bob, ana, "after", new DateTime(2020, 2, 1));
            // Marking everything read first shows that history also returns messages already read.
            service.GetNewMessages();
            Options opt = new Options { History = true, StartDate = new DateTime(2020, 1, 1), EndDate = new DateTime(2020, 1, 31) };
            // Only January 2020 is kept, and both directions are included, received then sent.
            // Bob, on the other side of both messages, gets the same list.
            Assert.Equal(new[] { "received", "sent" }, service.GetMessagesWithOptions(opt).Select(m => m.Text));
            SignIn("bob");
            Assert.Equal(new[] { "received", "sent" }, service.GetMessagesWithOptions(opt).Select(m => m.Text));
        }

        [Fact]
        public void GetMessagesWithOptions_HistoryGivesAttachmentsOnlyWhenAsked()
        {
            Send(bob, ana, "text", new DateTime(2020, 1, 10));
            Send(bob, ana, "file", new DateTime(2020, 1, 11), new byte[] { 9 });
            Options opt = new Options { History = true, StartDate = new DateTime(2020, 1, 1), EndDate = new DateTime(2020, 1, 31) };
            // Without WithAttachments the file message is left out of history entirely, not
            // returned without its content.
            Assert.Equal(new[] { "text" }, service.GetMessagesWithOptions(opt).Select(m => m.Text));
            opt.WithAttachments = true;
            Assert.Equal(new byte[] { 9 }, service.GetMessagesWithOptions(opt).Last().Attachment.Content);
        }

        [Fact]
        public void UserLeave_TakesTheCallerOffline()
        {
            ObjectFactory.GetOnlineTable().Insert(ana);
            ObjectFactory.GetOnlineTable().Insert(bob);
            // Runs as ana, the caller set by the constructor, so bob's row must stay.
            new WSIMGeneralOperations().UserLeave();
            Assert.Equal(0L, ObjectFactory.GetOnlineTable().IsOnline(ana));
            Assert.Equal(1L, ObjectFactory.GetOnlineTable().IsOnline(bob));
        }
    }
}
