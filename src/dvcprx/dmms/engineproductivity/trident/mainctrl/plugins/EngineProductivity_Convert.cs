/*
 * Maps a licensed speed to the engine productivity value the engine information client publishes.
 */
using System.Collections.Generic;

namespace Ixvera.Dvcprx.Dmms.EngineProductivity
{
  public class Convert
  {
    /// <summary>
    /// Keys must cover every licensed speed that can be read; for 120 the lookup gives 1600, and a
    /// missing key makes the indexer throw KeyNotFoundException.
    /// </summary>
    public static Dictionary<int, int> SpeedToProductivity = new Dictionary<int, int>()
    {
      { 0, 0 },
      { 60, 800 },
      { 110, 1466 },
      { 115, 1533 },
      { 120, 1600 },
      { 130, 1733 },
      { 135, 1800 },
      { 140, 1866 }
    };
  }
}
