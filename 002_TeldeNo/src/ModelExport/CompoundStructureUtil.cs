namespace TeldeNo
{
    /// <summary>
    /// A layered (compound) structure of a wall, floor or roof type as the export keeps it
    /// (ModelExport.ExportCaches.CompoundStructures). Nothing reads a member of it yet.
    /// </summary>
    public class CompoundStructureUtil
    {
    }
}
