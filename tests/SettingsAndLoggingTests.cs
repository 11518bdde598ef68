/*
 * Tests for settings read from the application config file and for the log level
 * Utils.LogException picks. The settings test overwrites the test host's own config file and
 * refreshes the singleton, deleting the file in finally. The logging test sends the Utils
 * assembly's log4net repository to an in-memory appender and keeps only events whose message
 * carries the test's prefix.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using JalneNia.CommonClasses;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using SLib;
using Xunit;

namespace JalneNia.CommonClasses.Tests
{
    public class SettingsAndLoggingTests
    {
        [Fact]
        public void SettingsAreReadFromTheConfigFileWithOneForAnAbsentKey()
        {
            // The config file of the running test host, which ConfigurationManager reads.
            string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            try
            {
                File.WriteAllText(path, "<configuration><appSettings><add key=\"TriesReconnectToDataService\" value=\"4\"/></appSettings></configuration>");
                CommonSettings.Instance.RefreshSettingsFromConfigFile();
                Assert.Equal(4, CommonSettings.Instance.TriesReconnectToDataService);
                // A key absent from the file reads as 1.
                Assert.Equal(1, CommonSettings.Instance.CounterRepeatQuery);

                File.WriteAllText(path, "<configuration><appSettings><add key=\"CounterRepeatQuery\" value=\"9\"/></appSettings></configuration>");
                CommonSettings.Instance.RefreshSettingsFromConfigFile();
                // The earlier 4 falls back to 1 once its key is gone, so a refresh rereads every
                // setting rather than keeping old values.
                Assert.Equal(1, CommonSettings.Instance.TriesReconnectToDataService);
                Assert.Equal(9, CommonSettings.Instance.CounterRepeatQuery);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LogExceptionLogsFatalForDataFaultsAndErrorOtherwise()
        {
            var appender = new MemoryAppender();
            // Configuring the repository of the Utils assembly makes its loggers write to the
            // memory appender.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Utils).Assembly), appender);

            Utils.LogException(new NullReferenceException(), "log-test null");
            Utils.LogException(new OutputDataException("bad"), "log-test output");
            Utils.LogException(new Npgsql.NpgsqlException("db"), "log-test db");
            Utils.LogException(new InvalidOperationException(), "log-test other");

            // Other events may be in the appender, hence the prefix filter; each message is used
            // once because ToDictionary throws on duplicate keys.
            var levels = appender.GetEvents().Where(e => e.RenderedMessage.StartsWith("log-test"))
                .ToDictionary(e => e.RenderedMessage, e => e.Level);
            // Null references, output data faults and Npgsql errors log as Fatal; anything else
            // logs as Error.
            Assert.Equal(Level.Fatal, levels["log-test null"]);
            Assert.Equal(Level.Fatal, levels["log-test output"]);
            Assert.Equal(Level.Fatal, levels["log-test db"]);
            Assert.Equal(Level.Error, levels["log-test other"]);
        }
    }
}
