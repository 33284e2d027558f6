/*
 * Owns a native HbElevObj through a raw pointer. One constructor allocates and builds the object,
 * while the other takes over an existing one. Both methods forward to Module1, and Dispose deletes
 * the object.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Welvivio.Hbim.DatabaseServices
{
  public class ElevObj : IDisposable
  {
    unsafe private HbElevObj* m_pElevObj;

    /// <summary>
    /// Takes ownership of the pointer: Dispose deletes it just like an object this class allocated.
    /// </summary>
    public unsafe ElevObj(IntPtr unmanagedPointer)
    {
      unsafe
      {
        m_pElevObj = (HbElevObj*)unmanagedPointer.ToPointer();
      }
    }

    public unsafe ElevObj()
    {
      unsafe
      {
        // Allocates sizeof(HbElevObj), 16 bytes, then builds the object in that memory. If
        // ConstructElevObj throws, constructed stays false and the finally block frees the memory.
        HbElevObj* pMemory = (HbElevObj*)Module1.@new((ulong)sizeof(HbElevObj));
        bool constructed = false;
        HbElevObj* pElevObj;
        try
        {
          // If the allocation returns null, the wrapper holds null rather than failing.
          if (pMemory != null)
            pElevObj = Module1.ConstructElevObj(pMemory);
          else
            pElevObj = null;
          constructed = true;
        }
        finally
        {
          if (!constructed)
          {
            Module1.delete(pMemory);
          }
        }
        m_pElevObj = pElevObj;
      }
    }

    public unsafe bool IsUnconnected()
    {
      unsafe
      {
        return Module1.IsUnconnected(m_pElevObj);
      }
    }

    public unsafe void Unconnected()
    {
      unsafe
      {
        Module1.Unconnected(m_pElevObj);
      }
    }

    private unsafe void ReleaseElevObj()
    {
      if (this.m_pElevObj != null)
      {
        Module1.delete(this.m_pElevObj);
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.m_pElevObj != null)
          Module1.delete(this.m_pElevObj);
        // Setting the field to null makes a second Dispose(true) a no-op instead of a second
        // delete.
        this.m_pElevObj = null;
      }
      else
      {
        this.ReleaseElevObj();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
