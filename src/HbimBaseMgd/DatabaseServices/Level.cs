/*
 * Exposes a level's elevation as a property. Each get and each set calls Module1 on the native
 * CHbLevel, and no managed copy is kept.
 */
using System;

namespace Welvivio.Hbim.DatabaseServices
{
  public class Level : DictRecord
  {
    public Level(IntPtr unmanagedPointer, bool bAutoDelete) :
      base(unmanagedPointer, bAutoDelete)
    {
    }

    public unsafe double Elevation
    {
      get
      {
        return Module1.GetElevation(GetImpObj());
      }
      set
      {
        Module1.SetElevation(GetImpObj(), value);
      }
    }

    internal new unsafe CHbLevel* GetImpObj()
    {
      unsafe
      {
        return (CHbLevel*)this.UnmanagedObject;
      }
    }
  }
}
