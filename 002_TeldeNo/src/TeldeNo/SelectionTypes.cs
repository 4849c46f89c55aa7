namespace TeldeNo
{
    /// <summary>What an element search by name matches.</summary>
    public enum TargetSelectBy { Name = 0, TypeName = 1, FamilyName = 2 }

    /// <summary>A parameter condition a selection must meet.</summary>
    public partial class ParameterSelectionFilter { }

    /// <summary>A view filter of the current document as the navigator lists it.</summary>
    public partial class McParameterFilterElement { }

    /// <summary>A progress bar run on its own thread.</summary>
    public partial class ProgressBarThread { }

    /// <summary>How a formula's value is computed.</summary>
    public enum FormulaType { Value = 0, Expression = 1 }
}

namespace Mc_Comments
{
    /// <summary>A comment posted on an element.</summary>
    public partial class McComment { }
}
