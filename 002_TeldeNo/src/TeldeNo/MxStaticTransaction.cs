using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo
{
    /// <summary>
    /// The active UI document the helpers work on (C.AC): the one set here, else the running host's
    /// (autodeskDocuments.Instance). Setting it also sets the open model documents.
    /// </summary>
    public static class C
    {
        private static UIDocument ac;
        public static UIDocument AC
        {
            get => ac ?? autodeskDocuments.Instance?.ActiveUIDocument;
            set
            {
                ac = value;
                var docs = new List<Document>();
                if (value != null)
                {
                    docs.Add(value.Document);
                    docs.AddRange(new FilteredElementCollector(value.Document).OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>()
                        .Select(l => l.GetLinkDocument()).Where(d => d != null));
                }
                McRevitEnvironment.DocsModel = docs;
            }
        }
    }

    /// <summary>The active document and the model documents open with it (the active one and its links).</summary>
    public static class McRevitEnvironment
    {
        public static Document Doc => C.AC?.Document;
        public static IEnumerable<Document> DocsModel = new List<Document>();
    }

    /// <summary>
    /// A transaction on the active document that joins the one already open, if any: it starts its own only when the
    /// document is not modifiable yet, and commits that one when disposed unless it was ended before.
    /// </summary>
    public class MxStaticTransaction : IDisposable
    {
        private readonly Transaction own;

        public MxStaticTransaction() : this("Quavevia") { }

        public MxStaticTransaction(string name)
        {
            McRevitDocument = McRevitEnvironment.Doc;
            if (!McRevitDocument.IsModifiable)
            {
                own = new Transaction(McRevitDocument, name);
                own.Start();
            }
        }

        public Document McRevitDocument { get; }

        public MxStaticTransaction App => this;

        /// <summary>Called before a failed change is rolled back; the rollback itself discards the failures, so nothing is kept.</summary>
        public void RaiseFailuresPreprocessorEvent() { }

        public void Commit() { if (own?.GetStatus() == TransactionStatus.Started) own.Commit(); }

        public void RollBack() { if (own?.GetStatus() == TransactionStatus.Started) own.RollBack(); }

        public void Dispose() => Commit();
    }
}
