// Stand-in for the Encog framework (not served by any registry here): the method marker, the
// framework's plugin registry and its logging, with only the members that MT4Trainer calls.
using System;

namespace Encog.ML
{
    /// <summary>
    /// Marks every machine-learning method the framework builds.
    /// </summary>
    public interface IMLMethod
    {
    }
}

namespace Encog.Plugin
{
    public enum EncogPluginType
    {
        Logging
    }

    public enum ServiceType
    {
        LOGGING
    }

    /// <summary>
    /// A plugin that receives the framework's log messages.
    /// </summary>
    public interface IEncogPluginLogging1
    {
        Encog.Util.Logging.EncogLogging.LogLevel LogLevel { get; }

        void Log(Encog.Util.Logging.EncogLogging.LogLevel level, String message);
    }
}

namespace Encog
{
    using Encog.Plugin;
    using Encog.Util.Logging;

    public class EncogFramework
    {
        public static readonly EncogFramework Instance = new EncogFramework();

        /// <summary>
        /// Makes the plugin the one that receives every later log message.
        /// </summary>
        public void RegisterPlugin(IEncogPluginLogging1 plugin)
        {
            EncogLogging.Plugin = plugin;
        }
    }
}

namespace Encog.Util.Logging
{
    using Encog.Plugin;

    public static class EncogLogging
    {
        /// <summary>
        /// From the lowest level to the highest; None is above them all.
        /// </summary>
        public enum LogLevel
        {
            Trace,
            Debug,
            Info,
            Warn,
            Error,
            Critical,
            None
        }

        internal static IEncogPluginLogging1 Plugin;

        /// <summary>
        /// Hands the message to the registered plugin when its level is at or above the plugin's.
        /// </summary>
        public static void Log(LogLevel level, String message)
        {
            if (Plugin != null && level >= Plugin.LogLevel)
            {
                Plugin.Log(level, message);
            }
        }
    }
}
