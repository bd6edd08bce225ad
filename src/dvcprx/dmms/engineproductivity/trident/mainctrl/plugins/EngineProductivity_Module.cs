/*
 * Drives the plugin lifecycle: Init builds the shared State, then Connect, Disconnect and
 * Terminate each run their work on its active object and confirm from inside that work.
 */
using Ixvera.IFace.Log;
using Ixvera.IFace.Pri2;

namespace Ixvera.Dvcprx.Dmms.EngineProductivity
{
  public class Module : Ixvera.IFace.Pri2.Module
  {
    State State;

    protected override void Init()
    {
      State = new State();
      ConfirmInit();
    }

    protected override void Connect()
    {
      // Depends on Init having run, since State.get is set by the State constructor.
      State.get.Activeobject.Schedule
      (() =>
      {
        // SystemConfigClient is set before EiiClient registers, so configure work that reads it
        // finds it in place.
        State.SystemConfigClient = new SystemConfigClient();
        State.EiiClient = new EiiClient();
        ConfirmConnect();
      });
    }

    protected override void Disconnect()
    {
      State.get.Activeobject.Schedule
      (() =>
      {
        State.EiiClient.Disconnect();
        State.EiiClient = null;
        State.SystemConfigClient = null;
        ConfirmDisconnect();
      });
    }

    protected override void Terminate()
    {
      State.get.Activeobject.Schedule
      (() =>
      {
        // Dispose asserts it runs on the active object, which holds here because this is scheduled
        // work.
        State.Dispose();
        State = null;
        ConfirmTerminate();
      });
    }
  }
}
