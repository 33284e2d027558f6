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
    return Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
  }

  // operator delete
  internal static void delete(void* pMemory)
  {
    Marshal.FreeHGlobal((IntPtr)pMemory);
  }

  // HbElevObj::HbElevObj(): connected.
  internal static HbElevObj* lh(HbElevObj* pElevObj)
  {
    *(bool*)pElevObj = false;
    return pElevObj;
  }

  // HbElevObj::isUnconnected
  internal static bool lg(HbElevObj* pElevObj)
  {
    return *(bool*)pElevObj;
  }

  // HbElevObj::unconnected
  internal static void lf(HbElevObj* pElevObj)
  {
    *(bool*)pElevObj = true;
  }

  // CHbLevel::elevation
  internal static double ln(CHbLevel* pLevel)
  {
    return *(double*)((byte*)pLevel + 8);
  }

  // CHbLevel::setElevation
  internal static void lm(CHbLevel* pLevel, double elevation)
  {
    *(double*)((byte*)pLevel + 8) = elevation;
  }

  // CHbDictRecord::setDatabaseDefaults
  internal static void kv(CHbDictRecord* pRecord, OdDbDatabase* pDatabase)
  {
    *(OdDbDatabase**)pRecord = pDatabase;
  }

  // CHbEntity::setDatabaseDefaults: a null database keeps the entity's own.
  internal static void lo(CHbEntity* pEntity, OdDbDatabase* pDatabase, bool doSubents)
  {
    if (pDatabase != null)
      *(OdDbDatabase**)pEntity = pDatabase;
  }
}
