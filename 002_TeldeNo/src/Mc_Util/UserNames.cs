/*
 * Static user-name lookups in which each method returns null without reading any input or state.
 */
using System.Web;
using System.Web.Services;

using System.Windows;
using System.Windows.Controls;
using System.Management;
using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;

namespace Mc_Util
{
    public static class UserNames
    {
        public static string CurrentUserName()
        {

            return null;
        }
        public static string GetUserName()
        {

            return null;
        }
    }
}
