/*
 * Tests AOPLogger by attaching one log4net MemoryAppender to the repository of the AOPLogger
 * assembly. Logged clears the appender, runs the logging action, checks that every event came
 * through the single logger named "__AOPLogger__", and turns each event into "LEVEL message".
 */
using System.Linq;
using CALVILOR.Device.Core.Logger;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace CALVILOR.Device.Core.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// Created once when the class is first used and shared by every test here.
        /// </summary>
        private static readonly MemoryAppender Appender = Configure();

        private static MemoryAppender Configure()
        {
            var appender = new MemoryAppender();
            BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(AOPLogger).Assembly), appender);
            return appender;
        }

        private static string[] Logged(System.Action log)
        {
            // Clearing first drops events left over from earlier tests.
            Appender.Clear();
            log();
            var events = Appender.GetEvents();
            // Every AOPLogger writes through this one log4net logger, so the name passed to
            // GetLogger appears only as a prefix in the message.
            Assert.All(events, e => Assert.Equal("__AOPLogger__", e.LoggerName));
            return events.Select(e => e.Level.Name + " " + e.RenderedMessage).ToArray();
        }

        [Fact]
        public void EveryLevelGoesToOneLoggerWithTheTypePrefix()
        {
            var logger = AOPLogger.GetLogger(typeof(LoggerTests));

            var lines = Logged(() =>
            {
                logger.Debug("d");
                logger.DebugFormat("d{0}", 1);
                logger.Info("i");
                logger.InfoFormat("i{0}", 2);
                logger.Warn("w");
                logger.WarnFormat("w{0}", 3);
                logger.Error("e");
                logger.ErrorFormat("e{0}", 4);
                logger.Fatal("f");
                logger.FatalFormat("f{0}", 5);
            });

            // The prefix is the type's full name followed by " | ".
            const string prefix = "CALVILOR.Device.Core.Tests.LoggerTests | ";
            Assert.Equal(new[]
            {
                "DEBUG " + prefix + "d", "DEBUG " + prefix + "d1", "INFO " + prefix + "i", "INFO " + prefix + "i2",
                "WARN " + prefix + "w", "WARN " + prefix + "w3", "ERROR " + prefix + "e", "ERROR " + prefix + "e4",
                "FATAL " + prefix + "f", "FATAL " + prefix + "f5"
            }, lines);
        }

        [Fact]
        public void DebugIfAppKeyLogsOnlyWhenTheKeyExists()
        {
            // A string name is used as the prefix unchanged.
            var logger = AOPLogger.GetLogger("Relay");

            var lines = Logged(() =>
            {
                // The TraceRelay key must exist in the test configuration, otherwise the expected
                // lines below are missing.
                logger.DebugIfAppKey("on", "TraceRelay");
                logger.DebugIfAppKey("off", "NoSuchKey");
                logger.DebugFormatIfAppKey("on{0}", "TraceRelay", 1);
                logger.DebugFormatIfAppKey("off{0}", "NoSuchKey", 2);
            });

            Assert.Equal(new[] { "DEBUG Relay | on", "DEBUG Relay | on1" }, lines);
        }
    }
}
