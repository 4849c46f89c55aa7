/*
 * A plain data holder for one parameter row in the filter dialogs: display name, instance or type
 * flag, brush, the Revit parameter, a numeric value and its group.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;
using Licensing4;
namespace TeldeNo.Forms;

[LicenseProvider(typeof(ActivationLicenseProvider))]
public class ParViewModel
{
    public string Name { get; set; }

    /// <summary>
    /// Defaults to true, so rows built without setting IsType, as in ParameterFilterViewModel,
    /// count as type parameters.
    /// </summary>
    public bool IsType { get; set; } = true;

    public System.Windows.Media.Brush BackColor { get; set; }

    public Parameter Parameter { get; set; }

    public double ValueDouble { get; set; }

    public BuiltInParameterGroup BuiltInParameterGroup { get; set; }

    static ParViewModel()
    {
        LicenseManager.Validate(typeof(ParViewModel));
    }
}
