using System;
using Encog.Plugin;
using Encog.Util.Logging;
using NLog;


namespace MT4Trainer
{
    /// <summary>
    /// Hands every Encog log call to an NLog logger. Encog's Critical level is written at NLog's
    /// Fatal.
    /// </summary>
    class NLogEncogLogger : IEncogPluginLogging1
    {

        #region constructors

        private NLogEncogLogger()
        {
            // Refreshes existing loggers against the current NLog configuration, then replaces the
            // logger the field initializer already set.
            LogManager.ReconfigExistingLoggers();
            mLogger = LogManager.GetCurrentClassLogger();
        }

        public NLogEncogLogger(Logger logger)
        {
            // Overrides the field initializer's logger. The argument must not be null, since every
            // log method calls into it.
            mLogger = logger;
        }

        #endregion constructors



        #region IEncogPlugin Members

        /// <summary>
        /// Return the plugin type.
        /// </summary>
        public EncogPluginType PluginType
        {
            get
            {
                return EncogPluginType.Logging;
            }
        }

        /// <summary>
        /// Return NLog logging
        /// </summary>
        public ServiceType PluginServiceType
        {
            get
            {
                return ServiceType.LOGGING;
            }
        }

        /// <summary>
        /// The name of this plugin.
        /// </summary>
        public string PluginName
        {
            get
            {
                return "NLog For Encog";
            }
        }

        /// <summary>
        /// A description for this plugin.
        /// </summary>
        public String PluginDescription
        {
            get
            {
                return "Logs all encog logs to nlog logger";
            }
        }

        /// <summary>
        /// This plugin takes over all logging
        /// </summary>
        public EncogLogging.LogLevel LogLevel
        {
            get
            {
                // Trace is Encog's lowest level, so Encog passes messages of every level to this
                // plugin.
                return EncogLogging.LogLevel.Trace;
            }
        }

        /// <summary>
        /// Encog has generated a message, log that message.
        /// </summary>
        /// <param name="level">The log level</param>
        /// <param name="message">The message to log</param>
        public void Log(EncogLogging.LogLevel level, String message)
        {
            switch (level)
            {
                // None writes nothing, and any level not listed here is dropped too.
                case EncogLogging.LogLevel.None:
                    break;
                case EncogLogging.LogLevel.Trace:
                    mLogger.Trace(() => message);
                    break;
                case EncogLogging.LogLevel.Debug:
                    mLogger.Debug(() => message);
                    break;
                case EncogLogging.LogLevel.Info:
                    mLogger.Info(() => message);
                    break;
                case EncogLogging.LogLevel.Warn:
                    mLogger.Warn(() => message);
                    break;
                case EncogLogging.LogLevel.Error:
                    mLogger.Error(() => message);
                    break;
                case EncogLogging.LogLevel.Critical:
                    // Critical goes to Fatal.
                    mLogger.Fatal(message);
                    break;
            }
        }


        /// <summary>
        /// The encog plugin can also be used directly to log trace debug
        /// and info messages that are more like events, rather than
        /// high end exceptional events.
        /// </summary>
        /// <param name="message">The message to be logged.</param>
        public void LogTrace(String message)
        {
            mLogger.Trace(() => message);
        }

        public void LogDebug(string message)
        {
            mLogger.Debug(() => message);
        }

        public void Log(string message)
        {
            // The overload without a level writes at Info.
            mLogger.Info(message);
        }

        public void Log(EncogLogging.LogLevel level, Exception t)
        {
            // The level argument is ignored, so exceptions always go to Error. A null exception
            // throws here.
            mLogger.LogException(NLog.LogLevel.Error, t.Message, t);
        }

        #endregion

        public Logger mLogger = LogManager.GetCurrentClassLogger();
    }
}
