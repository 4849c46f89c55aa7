// Stand-in for the activation state the add-ins read at start (Mc_Util.Constant's licence
// expiry). It reports no activation: the licence expired at DateTime.MinValue, always, with no
// key, setting, date or switch.
using System;

namespace StartupBootstrap
{
    public static class StartupState
    {
        public static Context CreateContext() => new Context();

        public class Context
        {
            public DateTime ExpirationDate => DateTime.MinValue;
        }
    }
}
