using System;

namespace Sebarf.Diagnostics.Interfaces
{
  /// <summary>
  /// Writes diagnostic messages to the console.
  /// </summary>
  public static class Logger
  {
    public static void WriteWarning(string message)
    {
      Console.WriteLine("WARNING: " + message);
    }
  }
}
