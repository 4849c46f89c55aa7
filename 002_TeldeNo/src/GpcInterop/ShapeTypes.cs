namespace Handles
{
    /// <summary>
    /// A polygon or triangle-strip shape as GpcNative's managed wrappers hand it on.
    /// </summary>
    internal class ShapeData
    {
    }
}

namespace Results
{
    /// <summary>
    /// The shape model a GpcNative clip or conversion results in.
    /// </summary>
    internal class ShapeModel
    {
    }
}
