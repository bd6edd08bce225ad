// Stand-in for the main controller's module library: Start and Stop do the main controller's part.
using System;
using System.Threading;

namespace Ixvera.IFace.Pri2
{
  public abstract class Module
  {
    private SemaphoreSlim mConfirmed = new SemaphoreSlim(0);

    protected abstract void Init();
    protected abstract void Connect();
    protected abstract void Disconnect();
    protected abstract void Terminate();
    protected void ConfirmInit() { mConfirmed.Release(); }
    protected void ConfirmConnect() { mConfirmed.Release(); }
    protected void ConfirmDisconnect() { mConfirmed.Release(); }
    protected void ConfirmTerminate() { mConfirmed.Release(); }

    public void Start() { Run(Init); Run(Connect); }
    public void Stop() { Run(Disconnect); Run(Terminate); }

    private void Run(Action phase)
    {
      phase();
      mConfirmed.Wait();
    }
  }
}
