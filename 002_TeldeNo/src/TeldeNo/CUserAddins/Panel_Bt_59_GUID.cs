/*
 * Declares sixteen Revit external commands, Panel_Bt_59_1 through Panel_Bt_59_16, that share one
 * licensing gate. Each class has the same three pieces: manual transaction mode, so Revit opens no
 * transaction for it; a LicenseProvider attribute naming SoftLicenseProvider; and a static
 * constructor that asks LicenseManager to validate the class's own type. The check therefore runs
 * once per type, the first time that command class is used in the process. A refused license stops
 * that command from being constructed instead of letting it run.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Microsoft.Win32;
using TeldeNo.RevitMethod;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Threading;
using Application = Autodesk.Revit.ApplicationServices.Application;


namespace TeldeNo.CUserAddins
{
    #region 0.模块管理
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_1 : IExternalCommand
    {
        /// <summary>
        /// The runtime calls this static constructor once, before the first instance is created or
        /// any static member is used. Validation therefore happens before Revit can construct the
        /// command and call Execute on it.
        /// </summary>
        static Panel_Bt_59_1()
        {
            // LicenseManager.Validate reads the LicenseProvider attribute on the given type and
            // throws LicenseException when the provider grants no license. Escaping a static
            // constructor, that becomes a TypeInitializationException, and every later use of this
            // type in the same process fails the same way without checking again.
            LicenseManager.Validate(typeof(Panel_Bt_59_1));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_2 : IExternalCommand
    {
        static Panel_Bt_59_2()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_2));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_3 : IExternalCommand
    {
        static Panel_Bt_59_3()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_3));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_4 : IExternalCommand
    {
        static Panel_Bt_59_4()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_4));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_5 : IExternalCommand
    {
        static Panel_Bt_59_5()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_5));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_6 : IExternalCommand
    {
        static Panel_Bt_59_6()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_6));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_7 : IExternalCommand
    {
        static Panel_Bt_59_7()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_7));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_8 : IExternalCommand
    {
        static Panel_Bt_59_8()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_8));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_9 : IExternalCommand
    {
        static Panel_Bt_59_9()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_9));
        }
    }
    #endregion
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_10 : IExternalCommand
    {
        /// <summary>
        /// The argument must stay the enclosing class's own type, because LicenseManager finds the
        /// provider through that type's attribute. Passing another command's type would check that
        /// command's attribute instead of this one's.
        /// </summary>
        static Panel_Bt_59_10()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_10));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_11 : IExternalCommand
    {
        static Panel_Bt_59_11()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_11));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_12 : IExternalCommand
    {
        static Panel_Bt_59_12()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_12));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_13 : IExternalCommand
    {
        static Panel_Bt_59_13()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_13));
        }
    }
    #region 管线综合
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_14 : IExternalCommand
    {
        /// <summary>
        /// Commands 14 to 16 sit in their own region but use the identical per-type check. Each
        /// type validates on its own, so one command failing its license leaves the other commands'
        /// type initialization unaffected.
        /// </summary>
        static Panel_Bt_59_14()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_14));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_15 : IExternalCommand
    {
        static Panel_Bt_59_15()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_15));
        }
    }
    [Transaction(TransactionMode.Manual)]
    [LicenseProvider(typeof(SoftLicenseProvider))]
    public partial class Panel_Bt_59_16 : IExternalCommand
    {
        static Panel_Bt_59_16()
        {
            LicenseManager.Validate(typeof(Panel_Bt_59_16));
        }
    }
    #endregion
}
