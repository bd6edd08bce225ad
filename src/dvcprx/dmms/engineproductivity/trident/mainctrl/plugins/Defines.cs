/*
 * Holds the module name constant, "DMMS", for use across the plugin.
 */
using System;

internal struct Defines
{
  public const String ModuleName = "DMMS";
}
