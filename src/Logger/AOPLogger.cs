/*
 * Prefixes each log message with a caller-supplied type name and forwards it to one shared log4net
 * logger after checking the level. GetLogger builds the prefix from a Type or a string. Every
 * instance writes through the same static logger, so level settings apply to that logger as a
 * whole, not per type. The IfAppKey variants add a second gate on an application setting.
 */
using System.Configuration;
using log4net;

namespace CALVILOR.Device.Core.Logger
{
    /// <summary>
    /// A wrapped log4net tool.
    /// </summary>
    public class AOPLogger
    {
        #region Members

        private readonly string type_;
        /// <summary>
        /// Because the logger name is fixed, log4net configuration must target "__AOPLogger__" to
        /// change what is written.
        /// </summary>
        private static readonly ILog logger_ = LogManager.GetLogger("__AOPLogger__");

        #endregion

        #region Public 

        /// <summary>
        /// Gets a log object.
        /// </summary>
        /// <param name="t">A Type object.</param>
        /// <returns>A <see cref="AOPLogger"/> object</returns>
        public static AOPLogger GetLogger(System.Type t)
        {
            // Type.ToString gives the namespace-qualified name, for example
            // CALVILOR.Device.Core.Utilities.StringEx.
            return GetLogger(t.ToString());
        }

        /// <summary>
        /// Gets a log object.
        /// </summary>
        /// <param name="type">A string type name.</param>
        /// <returns>A <see cref="AOPLogger"/> object</returns>
        public static AOPLogger GetLogger(string type)
        {
            // Creates a new instance on every call, with no caching.
            return new AOPLogger(type);
        }

        #endregion

        #region M'tors

        private AOPLogger(string type)
        {
            // For type "Foo", the message "started" is written as "Foo | started".
            type_ = type + " | ";
        }

        #endregion

        #region Debug Wrapper

        public void DebugIfAppKey(object message, string appCfgKey)
        {
            // Only the key's presence counts: any value, even an empty one, enables the message,
            // which must still pass the debug level check.
            if (ConfigurationManager.AppSettings[appCfgKey] != null)
            {
                Debug(message);
            }
        }

        public void DebugFormatIfAppKey(string format, string appCfgKey, params object[] args)
        {
            if (ConfigurationManager.AppSettings[appCfgKey] != null)
            {
                DebugFormat(format, args);
            }
        }

        public void Debug(object message)
        {
            // Checking the level first skips the string concatenation when debug output is off.
            if (logger_.IsDebugEnabled)
            {
                logger_.Debug(type_ + message);
            }
        }

        public void DebugFormat(string format, params object[] args)
        {
            if (logger_.IsDebugEnabled)
            {
                // The prefix is joined to the format string, not to the arguments, so argument
                // indexes in format keep their meaning.
                logger_.DebugFormat(type_ + format, args);
            }
        }

        #endregion

        #region Error Wrapper

        public void Error(object message)
        {
            if (logger_.IsErrorEnabled)
            {
                logger_.Error(type_ + message);
            }
        }

        public void ErrorFormat(string format, params object[] args)
        {
            if (logger_.IsErrorEnabled)
            {
                logger_.ErrorFormat(type_ + format, args);
            }
        }

        #endregion

        #region Fatal Wrapper

        public void Fatal(object message)
        {
            if (logger_.IsFatalEnabled)
            {
                logger_.Fatal(type_ + message);
            }
        }

        public void FatalFormat(string format, params object[] args)
        {
            if (logger_.IsFatalEnabled)
            {
                logger_.FatalFormat(type_ + format, args);
            }
        }

        #endregion

        #region Info Wrapper

        public void Info(object message)
        {
            if (logger_.IsInfoEnabled)
            {
                logger_.Info(type_ + message);
            }
        }

        public void InfoFormat(string format, params object[] args)
        {
            if (logger_.IsInfoEnabled)
            {
                logger_.InfoFormat(type_ + format, args);
            }
        }

        #endregion

        #region Warn Wrapper

        public void Warn(object message)
        {
            if (logger_.IsWarnEnabled)
            {
                logger_.Warn(type_ + message);
            }
        }

        public void WarnFormat(string format, params object[] args)
        {
            if (logger_.IsWarnEnabled)
            {
                logger_.WarnFormat(type_ + format, args);
            }
        }

        #endregion
    }
}
