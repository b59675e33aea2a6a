// Stand-in for Boo's runtime (Boo.Lang), which scripts converted from UnityScript still call to join text.
// Not served on NuGet; only the members the scripts call.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, string rhs)
        {
            return lhs + rhs;
        }

        /// <summary>
        /// A float prints as the engine's runtime prints it, with at most 7 significant digits: 454.99997f
        /// prints "455".
        /// </summary>
        public static string op_Addition(string lhs, object rhs)
        {
            return lhs + (rhs is float f ? f.ToString("G7", CultureInfo.InvariantCulture) : Convert.ToString(rhs, CultureInfo.InvariantCulture));
        }
    }
}
