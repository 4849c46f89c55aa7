/*
 * Holds comment records for Revit elements, process-wide shared lists of comments, DataStorage
 * elements and documents, and a schema slot, plus extension methods on Element to read and rewrite
 * comments. McxComments and McComment each validate their license in a static constructor, so the
 * first use of either type throws if validation fails.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB;
using System.Windows.Forms;
using System.ComponentModel;
using Licensing4;

namespace Quavevia.Revit.DB
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class McxComments
    {
        /// <summary>
        /// One comment record: mostly strings, plus a parsed Date and a link to a Revit DataStorage
        /// element.
        /// </summary>
        [LicenseProvider(typeof(ActivationLicenseProvider))]
        public class McComment
        {
            public string UniqueId { get; set; }
            public string Comment { get; set; }
            public string CommentType { get; set; }
            public string Task { get; set; }
            public string ItemText { get; set; }
            public string View { get; set; }
            public DateTime Date { get; set; }
            public string Document { get; set; }
            public string Parameter { get; set; }
            public string DependentElement { get; set; }
            public string UserOrYou { get; set; }
            public string UserName { get; set; }
            public string ChartItem { get; set; }
            public string ChartItemTab { get; set; }
            public string ImagePackIcon { get; set; }
            public string Status { get; set; }
            public string Action { get; set; }
            public string ActionParameter { get; set; }
            public string Prop1 { get; set; }
            public string Prop2 { get; set; }
            public string Prop3 { get; set; }
            public string Group { get; set; }
            public string Parent { get; set; }
            public DataStorage DataStorage { get; set; }

            /// <summary>
            /// Only these five properties are set here; every other string stays null and
            /// DataStorage stays null until assigned.
            /// </summary>
            public McComment(string _UserName, string _Date, string _Group, string _ImagePackIcon, string _Comment)
            {
                UserName = _UserName;
                // DateTime.Parse uses the current culture; null input throws ArgumentNullException
                // and unparseable text throws FormatException, so the record is never created.
                Date = DateTime.Parse(_Date);
                Group = _Group;
                ImagePackIcon = _ImagePackIcon;
                Comment = _Comment;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static McComment()
            {
                // Validate throws LicenseException without a valid license; thrown from a static
                // constructor, it surfaces as TypeInitializationException and the type stays
                // unusable for the rest of the app domain.
                LicenseManager.Validate(typeof(McComment));
            }
        }
        [LicenseProvider(typeof(ActivationLicenseProvider))]
        public static class Accelerator
        {
            /// <summary>
            /// These static lists are shared across all documents and have no locking, so
            /// concurrent writers must synchronize themselves.
            /// </summary>
            internal static List<McComment> commentList = new List<McComment>();
            internal static List<DataStorage> _ListOfDataStorage = new List<DataStorage>();
            internal static List<Document> documentList = new List<Document>();
            internal static Schema commentSchema = null;
            public static Schema GetSchema()
            {
                // Returns null; commentSchema is not read or assigned here, so callers must
                // null-check the result.
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<McComment> GetComments(this Element el)
        {
            // Returns null rather than an empty sequence, so a foreach over the result needs a
            // null check first.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReWriteComments(this Element el, List<McComment> lst_comments)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static McxComments()
        {
            // Runs once, before the first call to any McxComments member, including the
            // GetComments and ReWriteComments extension methods.
            LicenseManager.Validate(typeof(Quavevia.Revit.DB.McxComments));
        }
    }
}
