using System;
using System.Runtime.InteropServices;

// The module's native functions over the opaque blocks of _Module_.cs.
// Layout: a CHbObject-family block (CHbObject, CHbDictRecord, CHbLevel, CHbEntity) keeps
// its database pointer in its first 8 bytes and a level's elevation in the next 8;
// an HbElevObj keeps its unconnected flag in its first byte.
internal static unsafe class Module1
{
  // operator new: a block on the native heap, the one Teigha releases its objects to.
  internal static void* @new(ulong size)
  {
    // AllocHGlobal throws OutOfMemoryException on failure rather than returning null.
    return Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
  }

  // operator delete
  internal static void delete(void* pMemory)
  {
    // Only pointers from @new or AllocHGlobal may come here. A zero pointer does nothing.
    Marshal.FreeHGlobal((IntPtr)pMemory);
  }

  // HbElevObj::HbElevObj(): connected.
  internal static HbElevObj* ConstructElevObj(HbElevObj* pElevObj)
  {
    *(bool*)pElevObj = false;
    // Only the flag byte is set, and the rest of the block stays as allocated.
    return pElevObj;
  }

  // HbElevObj::isUnconnected
  internal static bool IsUnconnected(HbElevObj* pElevObj)
  {
    return *(bool*)pElevObj;
  }

  // HbElevObj::unconnected
  internal static void Unconnected(HbElevObj* pElevObj)
  {
    *(bool*)pElevObj = true;
  }

  // CHbLevel::elevation
  internal static double GetElevation(CHbLevel* pLevel)
  {
    return *(double*)((byte*)pLevel + 8);
  }

  // CHbLevel::setElevation
  internal static void SetElevation(CHbLevel* pLevel, double elevation)
  {
    *(double*)((byte*)pLevel + 8) = elevation;
  }

  // CHbDictRecord::setDatabaseDefaults
  internal static void SetDatabaseDefaults(CHbDictRecord* pRecord, OdDbDatabase* pDatabase)
  {
    *(OdDbDatabase**)pRecord = pDatabase;
  }

  // CHbEntity::setDatabaseDefaults: a null database keeps the entity's own.
  internal static void SetDatabaseDefaults(CHbEntity* pEntity, OdDbDatabase* pDatabase, bool doSubents)
  {
    if (pDatabase != null)
      *(OdDbDatabase**)pEntity = pDatabase;
  }
}
