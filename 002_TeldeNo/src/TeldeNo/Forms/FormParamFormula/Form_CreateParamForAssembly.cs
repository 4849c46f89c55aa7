/*
 * Dialog that takes the list of existing names, with name and formula boxes and a license check
 * before first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable 1591

namespace TeldeNo.Forms.FormParamFormula
{
  [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
  public partial class Form_CreateParamForAssembly : Form
  {
    /// <summary>
    /// The constructor parameter has the same name, so inside the constructor the field is only
    /// reachable as this.names_all.
    /// </summary>
    private List<string> names_all;

    public Form_CreateParamForAssembly(List<string> names_all)
    {
    }

    private void button1_Click(object a, EventArgs b)
    {
    }

    private void button_Cancel_Click(object a, EventArgs b)
    {
    }

    static Form_CreateParamForAssembly()
    {
      // A failed license check throws here, blocking every later use of the type.
      LicenseManager.Validate(typeof(Form_CreateParamForAssembly));
    }
  }
}
