/*
 * Drives the productivity module through start, configure, unconfigure and stop. Starting a second
 * module while one runs throws "State already set". A licensed duplex speed of 120 makes
 * configuring publish [1600].
 */
using System;
using Ixvera.Dvcprx.Dmms.EngineProductivity;
using Ixvera.IFace.Eii;
using Ixvera.IFace.Systemconfig;
using Xunit;

public class ModuleTests
{
  [Fact]
  public void ModuleStartsAndStopsAndASecondIsRefusedWhileOneRuns()
  {
    Module module = new Module();
    module.Start();
    Assert.Equal("State already set", Assert.Throws<Exception>(() => new Module().Start()).Message);
    module.Stop();
    module = new Module();
    module.Start();
    module.Stop();
  }

  [Fact]
  public void ConfigurePublishesProductivityOfLicensedSpeed()
  {
    EngineInformationService engine = EngineInformationInterfaceConnector.Service;
    Module module = new Module();
    module.Start();
    try
    {
      LicenseConfiguration.LicensedSpeedDuplexPpm = 120;
      engine.Configure();
      Assert.Equal(new[] { 1600 }, engine.GetInformationItemValue("/printer/engineProductivity"));
      engine.Unconfigure();
    }
    finally
    {
      // Stopping in finally frees the running slot even when an assertion fails, so a later Start
      // does not throw.
      module.Stop();
    }
  }
}
