/*
 * Holds the plugin's single shared instance, reached through the static get. The constructor
 * asserts no other instance exists, publishes itself and creates the active object that all
 * lifecycle and configure work is scheduled on. Dispose clears get so a new instance can later be
 * built.
 */
using System;
using Ixvera.IFace.AO;
using Ixvera.IFace.Log;
using Ixvera.Proglibs.Dus;

namespace Ixvera.Dvcprx.Dmms.EngineProductivity
{
  internal class State : IDisposable
  {
    internal static State get { get; private set; }
    internal IActiveObject Activeobject { get; private set; }
    private Inner<object> mInner;
    /// <summary>
    /// Casts the value held by the active object's inner back to Inner; valid only while get is
    /// set.
    /// </summary>
    internal static Inner InnerData { get { return (Inner)get.mInner.Value; } }
    internal EiiClient EiiClient;
    internal SystemConfigClient SystemConfigClient;

    internal State()
    {
      Dus.Assert(get == null, "State already set");
      get = this;
      Activeobject = ActiveObjectFactory.CreateActiveObject();
      mInner = Activeobject.CreateInner<object>(new Inner());
    }

    public void Dispose()
    {
      Dus.Assert(Activeobject.IsScheduled, "");
      get = null;
    }

    internal class Inner
    {
      internal bool Connected;
    }
  }
}
