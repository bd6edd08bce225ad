/*
 * Publishes the engine productivity as an engine information item. The constructor connects, gets
 * the server under the name "DmmsEngineProductivity" and registers itself. When the server asks
 * for configure actions, the work is run on the shared active object. There it reads the licensed
 * speed, converts it through the speed table and sets the item before signalling done. Update
 * callbacks and unconfigure do nothing beyond what they return.
 */
using System.Collections.Generic;
using Ixvera.IFace.Eii;
using Ixvera.IFace.Log;
using Ixvera.Proglibs.Dus;

namespace Ixvera.Dvcprx.Dmms.EngineProductivity
{
  public class EiiClient : IEngineInformationClient
  {
    private IEngineInformationInterface mEii;
    private IEngineInformationServer mEiiServer;

    public EiiClient()
    {
      mEii = EngineInformationInterfaceConnector.Connect();
      mEiiServer = mEii.GetEngineInformationServer("DmmsEngineProductivity");
      mEiiServer.RegisterClient(this);
    }

    public void Disconnect()
    {
      mEiiServer = null;
      mEii = null;
    }

    public void Connected() {}
    public void Disconnected() {}
    public void EngineInformationUpdate(string item, List<int> values)
    {
      // no actions as for now
    }

    public void EngineStateUpdate(EngineState state)
    {
      // no actions as for now
    }

    /// <summary>
    /// onDone is signalled only after the item is set, inside the scheduled work, not when this
    /// method returns.
    /// </summary>
    public void ExecuteConfigureActions(IClientDoneNotification onDone)
    {
      State.get.Activeobject.Schedule
      (() =>
      {
        int engineProductivity = Convert.SpeedToProductivity[State.get.SystemConfigClient.getLicensedSpeed()];
        Dus.Trace2("engineProductivity = " + engineProductivity);
        // The value is sent as a one-element list, for example [1600] for a licensed speed of 120.
        List<int> speedList = new List<int>();
        speedList.Add(engineProductivity);
        mEiiServer.SetInformatonItemValue("/printer/engineProductivity", speedList);

        onDone.SignalDone();
      });
    }

    public void ExecuteUnconfigureActions(IClientDoneNotification onDone)
    {
      onDone.SignalDone();
    }
  }
}
