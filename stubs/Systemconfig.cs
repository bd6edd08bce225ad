// Stand-in for the main controller's system configuration service: the main controller sets the licensed speed.
namespace Ixvera.IFace.Systemconfig
{
  public interface ISystemConfig
  {
    LicenseConfiguration GetLicenseConfiguration();
  }

  public class LicenseConfiguration
  {
    public static int LicensedSpeedDuplexPpm;
    public int GetLicensedSpeedDuplexPpm() { return LicensedSpeedDuplexPpm; }
  }

  public class SystemConfigConnector : ISystemConfig
  {
    public static SystemConfigConnector Connect() { return new SystemConfigConnector(); }
    public ISystemConfig RegisterClient(string clientName) { return this; }
    public LicenseConfiguration GetLicenseConfiguration() { return new LicenseConfiguration(); }
  }
}
