using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Runtime.InteropServices.ComTypes;

namespace Welvivio.Hbim.DatabaseServices
{
  public class HbEntity : HbObject
  {
    protected HbEntity(IntPtr unmanagedPointer, bool bAutoDelete) :
      base(unmanagedPointer, bAutoDelete)
    {
    }

    public unsafe void SetDatabaseDefaults(Database database, bool doSubents)
    {
      unsafe
      {
        IntPtr databasePtr = ((DisposableWrapper)database).UnmanagedObject;
        Module1.SetDatabaseDefaults(GetImpObj(), (OdDbDatabase*)databasePtr.ToPointer(), doSubents);
      }
    }

    public unsafe void SetDatabaseDefaults()
    {
      unsafe
      {
        Module1.SetDatabaseDefaults(GetImpObj(), null, false);
      }
    }

    internal new unsafe CHbEntity* GetImpObj()
    {
      unsafe
      {
        return (CHbEntity*)this.UnmanagedObject;
      }
    }
  }
}
