/*
 * Keeps one process-wide stack of cleanup handlers and runs them when the application domain
 * unloads or the process exits. The static constructor creates the lock and the single instance,
 * and that instance subscribes to both events. AddHandler pushes handlers under the lock, and the
 * unload method walks the stack under the same lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
  internal class ModuleUninitializer : Stack
  {
    private static object @lock;
    internal static ModuleUninitializer _ModuleUninitializer;

    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the delegate in advance so it can run inside the constrained region during
        // unload.
        RuntimeHelpers.PrepareDelegate(handler);
        this.Push(handler);
      }
      finally
      {
        if (lockTaken) Monitor.Exit(@lock);
      }
    }

    [System.Security.SecurityCritical]
    static ModuleUninitializer()
    {
      ModuleUninitializer.@lock = new object();
      ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      EventHandler ehandler = new EventHandler(this.SingletonDomainUnload);
      AppDomain.CurrentDomain.DomainUnload += ehandler;
      AppDomain.CurrentDomain.ProcessExit += ehandler;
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
          // A Stack enumerates from the top, so handlers run in reverse order of registration, and
          // one that throws stops the rest. Handlers are never popped, so each event that fires
          // runs all of them again. A handler that calls AddHandler changes the stack during the
          // walk, and the enumerator then throws.
          while (enumerator.MoveNext())
            ((EventHandler)enumerator.Current)(source, arguments);
        }
        finally
        {
          IDisposable disposable = enumerator as IDisposable;
          if (disposable != null)
            disposable.Dispose();
        }
      }
      finally
      {
        if (lockTaken) Monitor.Exit(@lock);
      }
    }
  }
}
