using System;
using Teigha.DatabaseServices;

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
        return Module1.ln(GetImpObj());
      }
      set
      {
        Module1.lm(GetImpObj(), value);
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
