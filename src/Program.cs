/*
 * Attaches the assembly resolver first, then Run sends Encog's log messages to NLog, shows the
 * network creator until it closes and logs the network left in its refnet.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Encog;
using Encog.Neural.Networks;
using NLog;

namespace MT4Trainer
{
    static class Program
    {
        /// <summary>
        /// Hooks the resolver for the embedded assemblies before anything touches NLog or Encog.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyHelpers.OnResolveAssembly;
            Run();
        }

        /// <summary>
        /// Keeping Run out of Main means Encog and NLog types are loaded only when Run is compiled,
        /// which is after the resolver is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Run()
        {
            EncogFramework.Instance.RegisterPlugin(new NLogEncogLogger(LogManager.GetLogger("Encog")));
            BasicNetwork network = null;
            var creator = new NetworkCreator(ref network);
            Application.Run(creator);
            network = creator.refnet;
            LogManager.GetCurrentClassLogger().Info("Network sent to main: {0}", network);
        }
    }
}
