using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Welvivio.Hbim.DatabaseServices
{
  public class DictRecord : HbObject
  {
    protected DictRecord(IntPtr unmanagedPointer, bool bAutoDelete) :
      base(unmanagedPointer, bAutoDelete)
    {
    }

    public unsafe void SetDatabaseDefaults(Database database)
    {
      unsafe
      {
        IntPtr databasePtr = ((DisposableWrapper)database).UnmanagedObject;
        OdDbDatabase* pDatabase = (OdDbDatabase*)databasePtr.ToPointer();
        Module1.SetDatabaseDefaults(this.GetImpObj(), pDatabase);
      }
    }

    internal new unsafe CHbDictRecord* GetImpObj()
    {
      unsafe
      {
        return (CHbDictRecord*)this.UnmanagedObject;
      }
    }
  }
}
