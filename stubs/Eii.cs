// Stand-in for the main controller's engine information service: Configure and Unconfigure do the engine's part.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Ixvera.IFace.Eii
{
  public enum EngineState { }

  public interface IClientDoneNotification
  {
    void SignalDone();
  }

  public interface IEngineInformationClient
  {
    void Connected();
    void Disconnected();
    void EngineInformationUpdate(string item, List<int> values);
    void EngineStateUpdate(EngineState state);
    void ExecuteConfigureActions(IClientDoneNotification onDone);
    void ExecuteUnconfigureActions(IClientDoneNotification onDone);
  }

  public interface IEngineInformationServer
  {
    void RegisterClient(IEngineInformationClient client);
    void SetInformatonItemValue(string item, List<int> values);
  }

  public interface IEngineInformationInterface
  {
    IEngineInformationServer GetEngineInformationServer(string clientName);
  }

  public static class EngineInformationInterfaceConnector
  {
    public static readonly EngineInformationService Service = new EngineInformationService();
    public static IEngineInformationInterface Connect() { return Service; }
  }

  public class EngineInformationService : IEngineInformationInterface, IEngineInformationServer
  {
    private IEngineInformationClient mClient;
    private Dictionary<string, List<int>> mItems = new Dictionary<string, List<int>>();

    public IEngineInformationServer GetEngineInformationServer(string clientName) { return this; }
    public void RegisterClient(IEngineInformationClient client) { mClient = client; client.Connected(); }
    public void SetInformatonItemValue(string item, List<int> values) { mItems[item] = values; }
    public List<int> GetInformationItemValue(string item) { return mItems[item]; }
    public void Configure() { Run(mClient.ExecuteConfigureActions); }
    public void Unconfigure() { Run(mClient.ExecuteUnconfigureActions); }

    private void Run(Action<IClientDoneNotification> phase)
    {
      Done done = new Done();
      phase(done);
      done.Wait();
    }

    private class Done : ManualResetEventSlim, IClientDoneNotification
    {
      public void SignalDone() { Set(); }
    }
  }
}
