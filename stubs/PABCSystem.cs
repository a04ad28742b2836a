// Stand-ins for the PABCSystem, __RedirectIOMode and PABCExtensions modules.
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace PABCSystem
{
    public class PABCSystem
    {
        public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();

        public static void __InitModule__()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(__CONFIG__["full_locale"]);
        }

        public static void __FinalizeModule__()
        {
        }
    }
}

namespace __RedirectIOMode
{
    public class __RedirectIOMode
    {
        public static void __InitModule__()
        {
        }
    }
}

namespace PABCExtensions
{
    public class PABCExtensions
    {
        public static void __InitModule__()
        {
        }
    }
}
