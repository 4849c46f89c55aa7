/*
 * Copies an McComment into a flat object of four strings; its date is rendered with ToString, so
 * the date's original type is not kept.
 */
using Autodesk.Revit.DB;
using static Quavevia.Revit.DB.McxComments;

namespace TeldeNo
{
	public class JsonComment
	{
		public string Date { get; set; }
		public string Comment { get; set; }
		public string UserName { get; set; }
		public string Document { get; set; }
		public JsonComment(McComment comment)
		{
			Comment = comment.Comment;
			UserName = comment.UserName;
			Document = comment.Document;
			Date = comment.Date.ToString();
		}
	}
}
