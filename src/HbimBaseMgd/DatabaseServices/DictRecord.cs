/*
 * Wraps a native dictionary record and sends default settings to Module1, passing along the native
 * pointer of the given database.
 */
using System;
using Teigha.DatabaseServices;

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
        Module1.SetDatabaseDefaults(this.GetImpObj(), (OdDbDatabase*)database.UnmanagedObject.ToPointer());
      }
    }

    /// <summary>
    /// Hides HbObject.GetImpObj and reads the same UnmanagedObject as CHbDictRecord*. Nothing
    /// checks that the native object really is of that type.
    /// </summary>
    internal new unsafe CHbDictRecord* GetImpObj()
    {
      unsafe
      {
        return (CHbDictRecord*)this.UnmanagedObject;
      }
    }
  }
}
