using log4net;
using log4net.Config;
using System.Configuration;

namespace KVKK.Lib.Logger
{
    /// <summary>
    /// The program's log (log4net).
    /// </summary>
    public static class Logger
    {
        public static readonly ILog _log = LogManager.GetLogger(typeof(Logger));

        /// <summary>
        /// Configures log4net from the log4net section of the program's .config file, or, without
        /// one, to the console. Later calls change nothing.
        /// </summary>
        public static void Init()
        {
            if (LogManager.GetRepository().Configured)
            {
                return;
            }
            if (ConfigurationManager.GetSection("log4net") != null)
            {
                XmlConfigurator.Configure();
            }
            else
            {
                BasicConfigurator.Configure();
            }
        }
    }
}
