/*
 * Base wrapper that exposes the native object as CHbObject* and passes disposal on to RXObject.
 */
using System;
using System.Runtime.ExceptionServices;
using Teigha.Runtime;

namespace Welvivio.Hbim.DatabaseServices
{
  public partial class HbObject : RXObject
  {
    protected HbObject(IntPtr unmanagedPointer, bool bAutoDelete) :
      base(unmanagedPointer, bAutoDelete)
    {
    }

    /// <summary>
    /// Derived classes hide this with their own GetImpObj. Each one reads this same pointer as its
    /// own native type.
    /// </summary>
    internal unsafe CHbObject* GetImpObj()
    {
      unsafe
      {
        return (CHbObject*)this.UnmanagedObject;
      }
    }

    // ~HbObject(): HbObject holds nothing of its own; the base Dispose releases the native object.
    private void DestroyHbObject()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          DestroyHbObject();
        }
        finally
        {
          // Sits in finally so the base release still runs if DestroyHbObject throws.
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
