/*
 * Reads and writes chat threads kept as JSON arrays of JChatMessage in ".mcchat" files, in a
 * "Chats" folder under the shared-parameters path from SettingsMC.GetSettings(). The file name
 * without its extension is the thread guid. The readers drop messages flagged Deteted and sort the
 * rest by Date. SetMessage adds a message by reading the whole array, appending to it and
 * rewriting the file. User profiles come from ".mcuser" files, one JUser each. A nested disposable
 * class connects to a network share with given credentials and disconnects when it is disposed.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using TeldeNo;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using static Quavevia.Revit.DB.McxComments;
using System.Runtime.InteropServices;

namespace TeldeNo
{
    public class McChatServer
    {
        /// <summary>
        /// Json.NET contract resolver that leaves out of the output every property whose JSON name
        /// is in the set. Matching uses PropertyName, which is the name after any JsonProperty
        /// renaming, and is case-sensitive.
        /// </summary>
        public class IgnorePropertiesResolver : DefaultContractResolver
        {
            private readonly HashSet<string> _ignoreProps;

            public IgnorePropertiesResolver(IEnumerable<string> propNamesToIgnore)
            {
                // Duplicate names collapse into one entry, and a null sequence makes the HashSet
                // constructor throw.
                _ignoreProps = new HashSet<string>(propNamesToIgnore);
            }

            protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                if (_ignoreProps.Contains(property.PropertyName))
                {
                    // Only writing is suppressed, so an ignored property is still filled when JSON
                    // is read back.
                    property.ShouldSerialize = _ => false;
                }

                return property;
            }
        }


        public static void CreateSettings()
        {

        }

        public static void SetSettings(string path)
        {

        }

        /// <summary>
        /// Returns full paths of the ".mcuser" files directly in the folder, without searching
        /// subfolders. A missing folder gives an empty list instead of an exception.
        /// </summary>
        public static List<string> GetFilesBy(string path)
        {
            List<string> mcUsersFile = new List<string>();

            if(Directory.Exists(path))
                mcUsersFile.AddRange(Directory.GetFiles(path, "*.mcuser"));

            return mcUsersFile;
        }

        /// <summary>
        /// Unlike GetJMessages, there is no existence check here, so a thread with no file throws
        /// FileNotFoundException from ReadAllText.
        /// </summary>
        public static List<McComment> GetMessages(string guid)
        {
            string path = System.IO.Path.Combine(SettingsMC.GetSettings().pathToFilesOfSharedParameters, "Chats", guid + ".mcchat");
            var cc = System.IO.File.ReadAllText(path);
            // Deleted messages are dropped before converting, and the order is by the Date of the
            // converted comment.
            var allCommend = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JChatMessage>>(cc).Where(n => n.Deteted == false).Select(n => n.CommentMcMsg()).OrderBy(n => n.Date).ToList();

            return allCommend;
        }

        /// <summary>
        /// A thread with no file yields an empty list. OrderBy is a stable sort, so messages with
        /// equal Date keep their file order, which is the order SetMessage appended them.
        /// </summary>
        public static List<JChatMessage> GetJMessages(string guid)
        {
            string path = System.IO.Path.Combine(SettingsMC.GetSettings().pathToFilesOfSharedParameters, "Chats", guid + ".mcchat");
            if (System.IO.File.Exists(path))
            {
                var cc = System.IO.File.ReadAllText(path);
                var allCommend = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JChatMessage>>(cc).Where(n => n.Deteted == false).OrderBy(n => n.Date).ToList();

                return allCommend;
            }
            return new List<JChatMessage>();
        }

        /// <summary>
        /// Creates the Chats folder on first use, so a new setup returns an empty list. Any error
        /// is shown in a message box and null is returned, so callers must check for null.
        /// </summary>
        public static List<string> GetFilesMessage()
        {
            try
            {
                var directory = System.IO.Path.Combine(SettingsMC.GetSettings().pathToFilesOfSharedParameters, "Chats");

                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);
                }

                string[] filenames = Directory.GetFiles(directory);

                return filenames.ToList();
            }
            catch (Exception e)
            {
                MessageBox.Show($"GetFilesMessage - {e}");
            }
            return null;
        }

        public static List<JMessagesByGuid> GetFilesChatMessages()
        {
            try
            {
                string path = System.IO.Path.Combine(SettingsMC.GetSettings().pathToFilesOfSharedParameters, "Chats");

                ConcurrentBag<JMessagesByGuid> jsonMsgFiles = new ConcurrentBag<JMessagesByGuid>();

                return jsonMsgFiles.ToList();
            }
            catch (Exception e)
            {
                return new List<JMessagesByGuid>();
            }
        }

        /// <summary>
        /// The argument is the chat folder itself. Each thread comes back as a guid with its
        /// non-deleted messages sorted by Date. Threads are collected in a ConcurrentBag, so the
        /// list order need not follow the directory order. A missing or unreadable folder falls to
        /// the outer catch and gives an empty list.
        /// </summary>
        public static List<JMessagesByGuid> GetFilesChatMessages(string path)
        {
            try
            {
                ConcurrentBag<JMessagesByGuid> jsonMsgFiles = new ConcurrentBag<JMessagesByGuid>();

                // An unreadable or malformed file, or one holding the JSON literal null, is
                // skipped; the other threads are still read.
                foreach (string msgFile in Directory.GetFiles(path))
                {
                    try
                    {
                        string cc = System.IO.File.ReadAllText(msgFile);
                        var allCommend = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JChatMessage>>(cc).Where(n => n.Deteted == false).OrderBy(n => n.Date).ToList();

                        // For example, "...\Chats\abc.mcchat" becomes Guid "abc", the same key
                        // that GetJMessages and SetMessage turn back into a path.
                        jsonMsgFiles.Add(new JMessagesByGuid()
                        {
                            Guid = System.IO.Path.GetFileNameWithoutExtension(msgFile), 
                            Messages = allCommend
                        });
                    }
                    catch
                    {
                    }
                }

                return jsonMsgFiles.ToList();
            }
            catch (Exception e)
            {
                return new List<JMessagesByGuid>();
            }
        }

        /// <summary>
        /// Builds the list from GetFilesBy, so a missing folder gives an empty list. A file that
        /// cannot be read or parsed is skipped. A file that holds the JSON literal null adds a null
        /// entry.
        /// </summary>
        public static List<JUser> GetUsers(string path)
        {
            List<JUser> users = new List<JUser>();
                
            foreach (string usersFile in GetFilesBy(path))
            {
                try
                {
                    string cc = System.IO.File.ReadAllText(usersFile);
                    users.Add(Newtonsoft.Json.JsonConvert.DeserializeObject<JUser>(cc));
                }
                catch 
                {
                }

        }  

            return users;
        }

        internal static void SetFileNames(List<string> fileNames, bool enabled)
        {
        }

        internal static void SetFileNamesChecked(List<string> fileNames, bool enabled,  bool force)
        {
        }

        internal static List<string> ChatFileNames;

        internal static string ChatPath;

        internal static System.IO.FileSystemWatcher ChatFolderWatcher;

        internal static string SettingsPath;

        internal static string ActiveChatGuid;

        internal static System.DateTime LastUpdateTime;

        /// <summary>
        /// Sets the shared state once, before first use. LastUpdateTime starts at the time the
        /// class loads, and the watcher starts unset.
        /// </summary>
        static McChatServer()
        {
            ChatFileNames = new List<string> ();

            LastUpdateTime = System.DateTime.Now;
            ActiveChatGuid = "";
            ChatFolderWatcher = null;
            SettingsPath = "";
            ChatPath = "";
        }

        /// <summary>
        /// Connects to a network share for the lifetime of the object, so it belongs in a using
        /// block around file access on that share. A failed connection throws from the constructor,
        /// so no instance exists to dispose.
        /// </summary>
        public class ConnectToSharedFolder : IDisposable
        {
            /// <summary>
            /// The values are passed as ints to the native structure. Scope counts up from 1, so
            /// GlobalNetwork is 2 and Context is 5.
            /// </summary>
            public enum ResourceScope : int
            {
                Connected = 1,
                GlobalNetwork,
                Remembered,
                Recent,
                Context
            };

            public enum ResourceType : int
            {
                Any = 0,
                Disk = 1,
                Print = 2,
                Reserved = 8,
            }

            public enum ResourceDisplaytype : int
            {
                Generic = 0x0,
                Domain = 0x01,
                Server = 0x02,
                Share = 0x03,
                File = 0x04,
                Group = 0x05,
                Network = 0x06,
                Root = 0x07,
                Shareadmin = 0x08,
                Directory = 0x09,
                Tree = 0x0a,
                Ndscontainer = 0x0b
            }

            /// <summary>
            /// Sequential layout keeps the field order of the native NETRESOURCE structure, so the
            /// fields must not be reordered. With no CharSet given, the strings are marshalled as
            /// ANSI.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public class NetResource
            {
                public ResourceScope Scope;
                public ResourceType ResourceType;
                public ResourceDisplaytype DisplayType;
                public int Usage;
                public string LocalName;
                public string RemoteName;
                public string Comment;
                public string Provider;
            }

            [DllImport("mpr.dll")]
            private static extern int WNetAddConnection2(NetResource pstNetRes, string psPassword, string psUsername, int piFlags);

            [DllImport("mpr.dll")]
            private static extern int WNetCancelConnection2(string psName, int piFlags, bool pfForce);

            private readonly string _networkName;

            public ConnectToSharedFolder(string networkName, NetworkCredential credentials)
            {
                _networkName = networkName;

                // Only RemoteName, the share path, identifies what to connect. LocalName stays
                // null, so no drive letter is mapped.
                NetResource netResource = new NetResource()
                {
                    Scope = ResourceScope.GlobalNetwork,
                    ResourceType = ResourceType.Disk,
                    DisplayType = ResourceDisplaytype.Share,
                    RemoteName = networkName
                };

                var userName = string.IsNullOrEmpty(credentials.Domain) ? credentials.UserName : string.Format(@"{0}\{1}", credentials.Domain, credentials.UserName);

                // Flags of 0 make the connection last only for this session, without remembering
                // it in the user profile. A nonzero result is a Win32 error code and is not
                // included in the exception text.
                var result = WNetAddConnection2(netResource, credentials.Password, userName, 0);

                if (result != 0)
                {
                    throw new Exception("error connecting to remote share");
                }
            }

            public void Dispose()
            {
                // Force set to true cancels the connection even when files on the share are still
                // open.
                WNetCancelConnection2(_networkName, 0, true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                WNetCancelConnection2(_networkName, 0, true);
            }
        }


        private static void OnChatFileChanged(object sender, object e)
        {
        }

        public static IEnumerable<JMessagesByGuid> GetUpdateElements()
        {
            return null;
        }

        public static IEnumerable<JUser> GetAllUsers(string path)
        {
            return null;
        }

        /// <summary>
        /// Creates the Chats folder if needed, then rewrites the whole file as indented JSON with
        /// the new message at the end. Readers sort by Date, so the position in the file only
        /// decides the order among messages with equal dates.
        /// </summary>
        public static void SetMessage(string guid, JChatMessage message)
        {
            string directory = System.IO.Path.Combine(SettingsMC.GetSettings().pathToFilesOfSharedParameters, "Chats");
            Directory.CreateDirectory(directory);
            string path = System.IO.Path.Combine(directory, guid + ".mcchat");
            // Deleted messages stay in the file; the readers skip them.
            var messages = System.IO.File.Exists(path) ? JsonConvert.DeserializeObject<List<JChatMessage>>(System.IO.File.ReadAllText(path)) : new List<JChatMessage>();
            messages.Add(message);
            System.IO.File.WriteAllText(path, JsonConvert.SerializeObject(messages, Formatting.Indented));
        }

        public static void SetUser()
        {

        }

        public static void UpdateDateWather(string guid)
        {

        }

        public static void WatcherChat()
        {

        }
    }
}
