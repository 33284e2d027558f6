/*
 * Wraps a native entity and sends database defaults to Module1. It either uses a given database,
 * with a flag for subentities, or uses no database at all.
 */
using System;
using Teigha.DatabaseServices;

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
        // database must be non-null, because its UnmanagedObject is read before the native call.
        Module1.SetDatabaseDefaults(GetImpObj(), (OdDbDatabase*)database.UnmanagedObject.ToPointer(), doSubents);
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
