using Autodesk.Revit.DB;

/// <summary>
/// The document the helpers work on when a caller hands none (Mcp_Utils' element names,
/// McParameter's category set).
/// </summary>
public class McxRevitDoc
{
    public static McxRevitDoc Get { get; } = new McxRevitDoc();

    public Document GetActiveDocument { get; set; }
}
