/*
 * Checks the program's helpers: the NLog plugin for Encog log levels, the embedded-assembly
 * resolver, SafeInvoke's hand-off to a control's thread and lazy Lines reading.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Encog.Util.Logging;
using NLog;
using NLog.Config;
using NLog.Targets;
using Xunit;

namespace MT4Trainer.Tests
{
    public class HelperTests
    {
        [Fact]
        public void NLogEncogLoggerWritesEachEncogLevelAtItsNLogLevel()
        {
            // The level|message layout lets one comparison check both the NLog level and the text.
            var target = new MemoryTarget { Layout = "${level}|${message}" };
            var config = new LoggingConfiguration();
            config.AddRuleForAllLevels(target);
            var plugin = new NLogEncogLogger(new LogFactory(config).GetLogger("Encog"));
            foreach (EncogLogging.LogLevel level in Enum.GetValues(typeof(EncogLogging.LogLevel)))
            {
                plugin.Log(level, level.ToString());
            }
            // Seven Encog levels give six entries: Critical becomes Fatal and None writes nothing.
            Assert.Equal(new[] { "Trace|Trace", "Debug|Debug", "Info|Info", "Warn|Warn", "Error|Error", "Fatal|Critical" }, target.Logs);
        }

        [Fact]
        public void OnResolveAssemblyServesEmbeddedAssembliesAndNothingElse()
        {
            var request = new ResolveEventArgs("NLog, Version=4.0.0.0, Culture=neutral, PublicKeyToken=5120e14c03d0593c");
            var nlog = AssemblyHelpers.OnResolveAssembly(null, request);
            Assert.Equal("NLog", nlog.GetName().Name);
            // Repeat requests give the same instance, a bare name matches it too, and an unknown
            // name gives null.
            Assert.Same(nlog, AssemblyHelpers.OnResolveAssembly(null, request));
            Assert.Same(nlog, AssemblyHelpers.OnResolveAssembly(null, new ResolveEventArgs("NLog")));
            Assert.Null(AssemblyHelpers.OnResolveAssembly(null, new ResolveEventArgs("Missing, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")));
        }

        [Fact]
        public void SafeInvokeRunsTheActionOnTheControlsThread()
        {
            using (var control = new Control())
            {
                // Reading Handle creates the window on this thread, which ties the control to it.
                IntPtr handle = control.Handle;
                int ranOn = 0;
                Task.Run(() => control.SafeInvoke(() => ranOn = Thread.CurrentThread.ManagedThreadId)).Wait();
                // This thread is blocked in Wait, so the action can run here only later, when
                // DoEvents pumps messages; the loop tries up to 100 times, 10 ms apart.
                for (int i = 0; ranOn == 0 && i < 100; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, ranOn);
            }
        }

        [Fact]
        public void LinesYieldsTheReadersLinesLazilyToItsEnd()
        {
            var reader = new StringReader("one\ntwo\nthree");
            Assert.Equal("one", reader.Lines().First());
            // First stops after one line, so this enumeration resumes at two on the same reader.
            Assert.Equal(new[] { "two", "three" }, reader.Lines());
        }
    }
}
