using System;
using System.Runtime.ExceptionServices;
using Teigha.Runtime;
using System.Runtime.InteropServices.ComTypes;

namespace Welvivio.Hbim.DatabaseServices
{
  public partial class HbObject : RXObject
  {
    protected HbObject(IntPtr unmanagedPointer, bool bAutoDelete) :
      base(unmanagedPointer, bAutoDelete)
    {
    }

    internal unsafe CHbObject* GetImpObj()
    {
      unsafe
      {
        return (CHbObject*)this.UnmanagedObject;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          lw();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
