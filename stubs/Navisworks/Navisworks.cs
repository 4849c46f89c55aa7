// Stands in for the API of the other host program, Navisworks. Not that program: a plain in-memory
// document with its model tree, the current selection and saved selection sets with comments,
// enough for the add-in's code to run. Application.ActiveDocument is the document open beside the host.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Navisworks.Api
{
    public static class Application
    {
        public static Document ActiveDocument { get; set; }
    }

    public class Document
    {
        public List<Model> Models { get; } = new List<Model>();
        public Selection CurrentSelection { get; } = new Selection();
        public List<SelectionSet> SelectionSets { get; } = new List<SelectionSet>();
    }

    public class Model
    {
        public Model(string sourceFileName, ModelItem rootItem) { SourceFileName = sourceFileName; RootItem = rootItem; }
        public string SourceFileName { get; }
        public ModelItem RootItem { get; }
    }

    public class ModelItem
    {
        public ModelItem(string displayName, string classDisplayName, bool hasGeometry, params ModelItem[] children)
        {
            DisplayName = displayName;
            ClassDisplayName = classDisplayName;
            HasGeometry = hasGeometry;
            Children = children.ToList();
        }
        public string DisplayName { get; }
        public string ClassDisplayName { get; }
        public bool HasGeometry { get; }
        public List<ModelItem> Children { get; }
        public IEnumerable<ModelItem> DescendantsAndSelf => new[] { this }.Concat(Children.SelectMany(c => c.DescendantsAndSelf));
    }

    public class Selection
    {
        public List<ModelItem> SelectedItems { get; } = new List<ModelItem>();
    }

    public enum CommentStatus { New, Active, Approved, Resolved }

    public class Comment
    {
        public Comment(string author, CommentStatus status) { Author = author; Status = status; }
        public string Author { get; }
        public CommentStatus Status { get; }
    }

    public class SelectionSet
    {
        public SelectionSet(string displayName, params ModelItem[] items) { DisplayName = displayName; ExplicitModelItems = items.ToList(); }
        public string DisplayName { get; }
        public List<ModelItem> ExplicitModelItems { get; }
        public List<Comment> Comments { get; } = new List<Comment>();
    }
}
