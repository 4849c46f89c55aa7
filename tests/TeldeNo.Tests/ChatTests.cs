using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using Xunit;
using McComment = Quavevia.Revit.DB.McxComments.McComment;

namespace TeldeNo.Tests
{
    /// <summary>
    /// The file chat in a shared folder that the settings file names, the comment model it hands
    /// out, and the selector start that registers the pane, the watcher and the updater.
    /// </summary>
    public class ChatTests : IDisposable
    {
        private readonly string shared = Path.Combine(Path.GetTempPath(), "teldeno-chat-" + Guid.NewGuid().ToString("N"));
        private static readonly string SettingsFile = SettingsMC.FilePath.Replace('\\', '/');
        private readonly string savedSettings = File.Exists(SettingsFile) ? File.ReadAllText(SettingsFile) : null;

        public ChatTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllText(SettingsFile, JsonConvert.SerializeObject(new SettingsMC { pathToFilesOfSharedParameters = shared }));
        }

        public void Dispose()
        {
            if (savedSettings == null) File.Delete(SettingsFile);
            else File.WriteAllText(SettingsFile, savedSettings);
            if (Directory.Exists(shared)) Directory.Delete(shared, true);
        }

        private static JChatMessage Message(string text, string date, bool deleted = false) =>
            new JChatMessage { Author = "anna", Message = text, Date = date, Document = "Example", Deteted = deleted };

        [Fact]
        public void MessagesWrittenToAChatAreReadBackInDateOrderWithoutTheDeletedOnes()
        {
            Assert.Empty(McChatServer.GetFilesMessage());
            McChatServer.SetMessage("chat-1", Message("second", "2024-05-02 10:00"));
            McChatServer.SetMessage("chat-1", Message("withdrawn", "2024-05-01 12:00", deleted: true));
            McChatServer.SetMessage("chat-1", Message("first", "2024-05-01 09:00"));

            Assert.Equal(new[] { "first", "second" }, McChatServer.GetJMessages("chat-1").Select(m => m.Message));
            Assert.Empty(McChatServer.GetJMessages("chat-2"));
            Assert.Single(McChatServer.GetFilesMessage());
            // a file that is not a chat is skipped; the other chats are still read
            File.WriteAllText(Path.Combine(shared, "Chats", "bad.mcchat"), "null");
            var chat = Assert.Single(McChatServer.GetFilesChatMessages(Path.Combine(shared, "Chats")));
            Assert.Equal("chat-1", chat.Guid);
            Assert.Equal(2, chat.Messages.Count);
        }

        [Fact]
        public void UsersAreListedFromTheirFilesAndABadFileIsSkipped()
        {
            Directory.CreateDirectory(shared);
            File.WriteAllText(Path.Combine(shared, "anna.mcuser"), "{ \"Name\": \"anna\", \"HDD\": \"S1\" }");
            File.WriteAllText(Path.Combine(shared, "bad.mcuser"), "{ not json");
            File.WriteAllText(Path.Combine(shared, "notes.txt"), "{ \"Name\": \"nobody\" }");
            Assert.Equal(new[] { "anna" }, McChatServer.GetUsers(shared).Select(u => u.Name));
            Assert.Empty(McChatServer.GetUsers(Path.Combine(shared, "missing")));
        }

        [Fact]
        public void ChatCommentsAreTheLicenceCheckedCommentModel()
        {
            Assert.Equal(typeof(McComment), typeof(JsonComment).GetConstructors().Single().GetParameters().Single().ParameterType);
            Assert.Equal(typeof(McComment), typeof(McChatServer).GetMethod("GetMessages").ReturnType.GetGenericArguments().Single());
            McChatServer.SetMessage("chat-1", Message("first", "2024-05-01 09:00"));
            var e = Assert.Throws<TypeInitializationException>(() => McChatServer.GetMessages("chat-1"));
            Assert.IsType<LicenseException>(e.InnerException);
        }

        [Fact]
        public void SelectorStartRefusesThePaneAndTheWatcherAndStartsTheRest()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            RevitHost.Host host;
            try { host = Hosts.TeldeNo(); }
            finally { Console.SetOut(console); }

            Assert.Equal(new[] { typeof(RibbonAll), typeof(UIRibbonSelectorAll) }, host.Started.Select(a => a.GetType()));
            Assert.Equal(RibbonAll.Buttons.Length, host.Buttons.Count());
            Assert.Contains("TaskDialog TeldeNo: Dockable pane: ", output.ToString());
            Assert.Contains("TaskDialog TeldeNo: Selection watcher: A valid license cannot be granted", output.ToString());
            Assert.Null(UIRibbonSelectorAll.Mc_DockPane);
            var id = UIRibbonSelectorAll.Updater.GetUpdaterId();
            Assert.Equal(new Guid("9c4d7e2a-1f3b-4a6c-8d5e-2b7f0c9a3e64"), id.GetAddInId().GetGUID());
            Assert.True(UpdaterRegistry.IsUpdaterRegistered(id));
        }
    }
}
