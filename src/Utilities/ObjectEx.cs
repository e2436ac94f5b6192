using System;
using System.Runtime.CompilerServices;

namespace CALVILOR.Device.Core.Utilities
{
    /// <summary>
    /// Provide an interface to help developer to format output depend on caller
    /// </summary>
    public static class ObjectEx
    {
        /// <summary>
        /// Format output dependd on caller
        /// </summary>
        /// <param name="value">Append to the output string</param>
        /// <param name="caller">caller name, default value is assigned by compiler</param>
        /// <param name="lineNum">line num, default value is assigned by compiler</param>
        /// <returns>string</returns>
        public static string ToString(object value
                                      , [CallerMemberName] string caller = null
                                      , [CallerLineNumber] int lineNum = 0)
        {
            // Produces "time | value|Method: name|Line: n". The caller and line are filled in by
            // the compiler unless passed explicitly, and the time uses local time with the current
            // culture's format.
            return
                DateTime.Now + " | "
                + value
                + string.Format("|Method: {0}",
                    string.IsNullOrWhiteSpace(caller) ? string.Empty : caller)
                + string.Format("|Line: {0}", lineNum);
        }
    }
}
