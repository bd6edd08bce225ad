// Stand-in for the main controller's active object library.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Ixvera.IFace.AO
{
  public interface IActiveObject
  {
    bool IsScheduled { get; }
    void Schedule(Action action);
    Inner<T> CreateInner<T>(T value);
  }

  public class Inner<T>
  {
    public T Value;
  }

  public static class ActiveObjectFactory
  {
    public static IActiveObject CreateActiveObject() { return new ActiveObject(); }
  }

  internal class ActiveObject : IActiveObject
  {
    private BlockingCollection<Action> mActions = new BlockingCollection<Action>();
    private Thread mThread;

    internal ActiveObject()
    {
      mThread = new Thread(() => { foreach (Action action in mActions.GetConsumingEnumerable()) action(); });
      mThread.IsBackground = true;
      mThread.Start();
    }

    public bool IsScheduled { get { return Thread.CurrentThread == mThread; } }
    public void Schedule(Action action) { mActions.Add(action); }
    public Inner<T> CreateInner<T>(T value) { return new Inner<T> { Value = value }; }
  }
}
