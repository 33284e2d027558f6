// Stand-in for ODA's Teigha .NET (TD_Mgd.dll), a CAD SDK that no registry serves.
// It holds only the members that HbimBaseMgd calls: native objects are blocks on the
// native heap (Marshal.AllocHGlobal), released with Marshal.FreeHGlobal.
using System;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  public abstract class DisposableWrapper : IDisposable
  {
    private IntPtr m_unmanagedObject;
    private readonly bool m_autoDelete;

    protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
    {
      m_unmanagedObject = unmanagedPointer;
      m_autoDelete = autoDelete;
    }

    public IntPtr UnmanagedObject
    {
      get
      {
        return m_unmanagedObject;
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (m_autoDelete && m_unmanagedObject != IntPtr.Zero)
        Marshal.FreeHGlobal(m_unmanagedObject);
      m_unmanagedObject = IntPtr.Zero;
    }
  }

  public abstract class RXObject : DisposableWrapper
  {
    protected RXObject(IntPtr unmanagedPointer, bool autoDelete) :
      base(unmanagedPointer, autoDelete)
    {
    }
  }
}

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Ignores both arguments; the library builds a default drawing when buildDefaultDrawing is true.
  /// </summary>
  public class Database : Teigha.Runtime.DisposableWrapper
  {
    // An OdDbDatabase block, of the size that HbimBaseMgd's _Module_.cs declares.
    public Database(bool buildDefaultDrawing, bool noDocument) :
      base(Marshal.AllocHGlobal(24), true)
    {
    }
  }
}
