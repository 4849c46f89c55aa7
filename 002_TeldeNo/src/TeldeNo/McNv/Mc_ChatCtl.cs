using Quavevia.Revit.DB;

namespace TeldeNo.McNv
{
    /// <summary>A comment shown as a chat message in the dockable pane.</summary>
    public class Mc_ChatCtl : JChatMessage
    {
        public Mc_ChatCtl(McxComments.McComment comment)
        {
            Author = comment.UserName;
            Message = comment.Comment;
            Date = comment.Date.ToString();
            Document = comment.Document;
        }
    }
}
