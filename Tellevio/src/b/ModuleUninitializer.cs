/*
 * Collects event handlers in a process-wide stack and runs them when the application domain
 * unloads or the process exits. The static constructor creates the single instance, and that
 * instance's constructor hooks both AppDomain events. AddHandler pushes handlers under one shared
 * lock, and SingletonDomainUnload walks the stack under the same lock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace b
{
    internal class ModuleUninitializer : System.Collections.Stack
    {   /// <summary>
        /// used for a global lock and not expected to switch to a more tracable lock like a string.
        /// </summary>
        private static object @lock = new object();
        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // Entering with ref lockTaken lets the finally block release only a lock that was
                // actually acquired, even if Enter is interrupted.
                System.Threading.Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);

                // The delegate is prepared here so it can run inside the constrained region at
                // unload time.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(ModuleUninitializer.@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler eh = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += eh;
            AppDomain.CurrentDomain.ProcessExit += eh;
        }

        [PrePrepareMethod, SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                System.Threading.Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
                // Enumerating a Stack yields the last pushed handler first. An exception thrown by
                // one handler skips the rest, but the finally block still releases the lock.
                foreach (EventHandler eh in this)
                {
                    eh(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(ModuleUninitializer.@lock);
                }
            }
        }
    }
}
