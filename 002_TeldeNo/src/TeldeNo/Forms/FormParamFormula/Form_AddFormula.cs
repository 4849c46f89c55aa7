/*
 * Small formula-entry dialog whose type is license-checked once in its static constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula
{
  [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
  public partial class Form_AddFormula : Form
  {
    public Form_AddFormula() // конструктор без параметра, вызов формы
    {
    }

    private void button_Ok_Click(object a, EventArgs b)
    {
    }

    static Form_AddFormula()
    {
      // A failed validation throws here and leaves the type unusable.
      LicenseManager.Validate(typeof(Form_AddFormula));
    }
  }
}
