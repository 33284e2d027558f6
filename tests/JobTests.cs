/*
 * Checks the managed wrappers against native blocks. A level's elevation round-trips and survives
 * taking database defaults, and an entity keeps its database pointer once set. An elevation object
 * starts connected, can be marked unconnected, reflects a flag already in its block, and can be
 * disposed over a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Welvivio.Hbim.DatabaseServices;
using Xunit;

namespace HbimBaseMgd.Tests
{
  public class JobTests
  {
    // HbEntity's ctor is protected: callers subclass it.
    private class Wall : HbEntity
    {
      public Wall(IntPtr unmanagedPointer) :
        base(unmanagedPointer, true)
      {
      }
    }

    // A native CHbObject-family block, handed in as the native side does.
    private static IntPtr NativeBlock()
    {
      return Marshal.AllocHGlobal(24);
    }

    [Fact]
    public void LevelElevationReadsBackWhatIsSet()
    {
      using (Level level = new Level(NativeBlock(), true))
      {
        level.Elevation = -2.25;
        Assert.Equal(-2.25, level.Elevation);
      }
    }

    [Fact]
    public void LevelTakesDatabaseDefaultsAndKeepsItsElevation()
    {
      using (Database database = new Database(false, true))
      using (Level level = new Level(NativeBlock(), true))
      {
        level.Elevation = 3.5;
        level.SetDatabaseDefaults(database);
        // The block's first pointer-sized field is where the database pointer lands, so reading it
        // back must give the database's own block.
        Assert.Equal(database.UnmanagedObject, Marshal.ReadIntPtr(level.UnmanagedObject));
        Assert.Equal(3.5, level.Elevation);
      }
    }

    [Fact]
    public void EntityTakesDatabaseThenKeepsItWithItsOwnDefaults()
    {
      using (Database database = new Database(false, true))
      using (Wall wall = new Wall(NativeBlock()))
      {
        wall.SetDatabaseDefaults(database, true);
        Assert.Equal(database.UnmanagedObject, Marshal.ReadIntPtr(wall.UnmanagedObject));
        // The parameterless overload must not clear that pointer: the next assert expects offset 0
        // unchanged.
        wall.SetDatabaseDefaults();
        Assert.Equal(database.UnmanagedObject, Marshal.ReadIntPtr(wall.UnmanagedObject));
      }
    }

    [Fact]
    public void ElevObjStartsConnectedUntilMarkedUnconnected()
    {
      using (ElevObj elevObj = new ElevObj())
      {
        Assert.False(elevObj.IsUnconnected());
        elevObj.Unconnected();
        Assert.True(elevObj.IsUnconnected());
        // Disposed here and again by the using: the native object is released once.
        elevObj.Dispose();
      }
    }

    [Fact]
    public void ElevObjWrapsTheStateOfAnExistingNativeObject()
    {
      IntPtr native = Marshal.AllocHGlobal(16);
      // Setting the first byte, the unconnected flag, to 1 makes the wrapped object report
      // unconnected without any call to Unconnected.
      Marshal.WriteByte(native, 1);
      using (ElevObj elevObj = new ElevObj(native))
      {
        Assert.True(elevObj.IsUnconnected());
      }
    }

    [Fact]
    public void ElevObjOverNullDisposesWithoutTouchingMemory()
    {
      // Passes as long as Dispose throws nothing.
      new ElevObj(IntPtr.Zero).Dispose();
    }
  }
}
