// Stand-in for the main controller's libraries Ixvera.Proglibs.Dus and Ixvera.IFace.Log.
using System;
using Ixvera.IFace.Log;

namespace Ixvera.IFace.Log
{
  public static class Logger
  {
    public static void Write(string line) { Console.WriteLine(line); }
  }
}

namespace Ixvera.Proglibs.Dus
{
  public static class Dus
  {
    public static void Assert(bool condition, string message)
    {
      if (!condition) throw new Exception(message);
    }

    public static void Trace2(string line) { Logger.Write(line); }
  }
}
