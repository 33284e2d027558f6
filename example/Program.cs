/*
 * Parses each command-line argument as an invariant-culture elevation and sets it on a new level,
 * which then takes defaults from one shared database. It does the same for a wall entity, then
 * prints an elevation object's unconnected flag before and after marking it.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Welvivio.Hbim.DatabaseServices;

namespace Example
{
  public static class Program
  {
    // HbEntity's ctor is protected: callers subclass it.
    private class Wall : HbEntity
    {
      public Wall(IntPtr unmanagedPointer) :
        base(unmanagedPointer, true)
      {
      }
    }

    public static int Main(string[] args)
    {
      if (args.Length == 0)
      {
        Console.WriteLine("usage: Example ELEVATION...");
        return 1;
      }
      using (Database database = new Database(false, true))
      {
        foreach (string arg in args)
        {
          using (Level level = new Level(Marshal.AllocHGlobal(24), true))
          {
            // Invariant culture makes "2.5" parse as 2.5 whatever the machine's locale; text that
            // is not a number throws.
            level.Elevation = double.Parse(arg, CultureInfo.InvariantCulture);
            Console.WriteLine(level.Elevation.ToString(CultureInfo.InvariantCulture));
            level.SetDatabaseDefaults(database);
          }
        }
        using (Wall wall = new Wall(Marshal.AllocHGlobal(24)))
        {
          wall.SetDatabaseDefaults(database, true);
        }
      }
      using (ElevObj elevObj = new ElevObj())
      {
        Console.WriteLine(elevObj.IsUnconnected());
        elevObj.Unconnected();
        Console.WriteLine(elevObj.IsUnconnected());
      }
      return 0;
    }
  }
}
