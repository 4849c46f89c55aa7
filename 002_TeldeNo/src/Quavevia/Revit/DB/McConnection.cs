/*
 * The constructor, both Open overloads and Close all have empty bodies, so calling them in any
 * order leaves the document untouched.
 */
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Quavevia;

namespace Quavevia.Revit.DB
{
  public class McConnection
  {

    public void Open(Autodesk.Revit.DB.Document docX)
    {
    }

    public void Open()
    {
    }

    public void Close()
    {
    }

    public McConnection(Autodesk.Revit.DB.Document doc)
    {
    }




  }

}
