/*
 * Keeps a stack of event handlers that run when the current application domain unloads or the
 * process exits. The static constructor creates the shared lock and then the single instance,
 * whose constructor subscribes one callback to both events. Handlers are added through AddHandler,
 * and that callback later walks the stack under the same lock in last-in, first-out order. The
 * exception type only forwards the base constructors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
    internal class ModuleUninitializer : Stack
    {
        /// <summary>
        /// Both AddHandler and SingletonDomainUnload take this lock, so a registration cannot
        /// interleave with the unload walk.
        /// </summary>
        private static object @lock;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // lockTaken is passed by reference so the finally block releases the monitor only
                // if Enter actually acquired it.
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the delegate for constrained execution before it is stored, so its
                // later call during unload does not need that preparation.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            // The lock is assigned first because any AddHandler call on this instance enters it.
            _ModuleUninitializer = new ModuleUninitializer();
        }

        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            // The same callback serves both the unload of this domain and process exit.
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                IEnumerator enumerator = this.GetEnumerator();
                try
                {
                    // Stack enumeration starts at the most recently pushed handler, so later
                    // registrations run first. An exception from a handler ends the loop, but the
                    // finally blocks still dispose the enumerator and release the lock.
                    while (enumerator.MoveNext())
                    {
                        EventHandler current = (EventHandler)enumerator.Current;
                        current(source, arguments);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }

    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        public OpenMPWithMultipleAppdomainsException() { }
    }
}
