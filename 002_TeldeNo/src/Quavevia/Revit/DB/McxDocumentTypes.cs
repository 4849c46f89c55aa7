namespace Quavevia.Revit.DB
{
    /// <summary>
    /// The project standard whose discipline colour McxDocument.GetDisciplineColor gives.
    /// </summary>
    public class ProjectStandard
    {
    }

    /// <summary>
    /// A parameter and value that linked elements are matched on (McxDocument.GetLinkElementsBy).
    /// </summary>
    public class McParameterValueProvider
    {
    }
}

namespace Quavevia.Revit.UI.Selection
{
    /// <summary>
    /// How McxDocument's GetElementsBy / GetLastElementBy match the target name.
    /// </summary>
    public enum TargetSelectBy
    {
    }
}
