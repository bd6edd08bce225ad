#:project ../src/dvcprx/dmms/engineproductivity/trident/mainctrl/plugins/EngineProductivity.csproj
// The main controller's part: start the module, configure the engine, stop the module.
using Ixvera.Dvcprx.Dmms.EngineProductivity;
using Ixvera.IFace.Eii;
using Ixvera.IFace.Systemconfig;

EngineInformationService engine = EngineInformationInterfaceConnector.Service;
Module module = new Module();
module.Start();
// args[0] must be a whole number, or int.Parse throws. Set before Configure, which publishes the
// item read below.
LicenseConfiguration.LicensedSpeedDuplexPpm = int.Parse(args[0]);
engine.Configure();
Console.WriteLine("/printer/engineProductivity = " + engine.GetInformationItemValue("/printer/engineProductivity")[0]);
engine.Unconfigure();
module.Stop();
