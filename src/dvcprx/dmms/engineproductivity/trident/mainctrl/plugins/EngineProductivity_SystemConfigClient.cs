/*
 * Reads the licensed duplex speed from system configuration. Every call connects and registers
 * again, with no cached value.
 */
using System;
using Ixvera.Proglibs.Dus;
using Ixvera.IFace.Systemconfig;

namespace Ixvera.Dvcprx.Dmms.EngineProductivity
{
  public class SystemConfigClient
  {
    public SystemConfigClient()
    {
    }

    public Int32 getLicensedSpeed()
    {
      ISystemConfig headSystemConfigIf = SystemConfigConnector.Connect().RegisterClient("DmmsEngineProductivity");
      
      int licensedSpeed = headSystemConfigIf.GetLicenseConfiguration().GetLicensedSpeedDuplexPpm();
      Dus.Trace2("Licensed duplex speed = " + licensedSpeed + " ppm");
      return licensedSpeed;
    }
  }
}
