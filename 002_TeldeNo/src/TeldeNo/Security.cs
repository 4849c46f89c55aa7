using System.ComponentModel;

namespace TeldeNo
{
    /// <summary>
    /// The activation check the commands begin with. The licence provider grants no activation, so
    /// ActivationDate throws and Validate refuses with a LicenseException.
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public static class Security
    {
        public static class Variables
        {
            public static object ActivationDate => throw new LicenseException(typeof(Security), null, "The product has no activation date.");
        }

        public static class Validation
        {
            public static void Validate() => LicenseManager.Validate(typeof(Security));
        }
    }
}
