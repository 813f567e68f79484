/*
 * Holds the bookkeeping that the generated trees share (active id, last ticked node, tick time,
 * context) and routes each node's init, tick and reset calls to handlers bound per id. The
 * constructor binds these handlers by reflection on the agent. TickAgent and ResetAgent then look
 * up the id's handler and fall back to the agent's own Tick and Reset when none is bound.
 * Subclasses supply Tick0 and Reset0, and Tick wraps Tick0 and resets the whole tree once a root
 * tick finishes.
 */
using Behave.Runtime;

/// <summary>
/// The per-id plumbing that T22 and T23 each spell out, written once for the trees T0..T21: the
/// handler slots are arrays indexed by action or decorator id (1..25), with T23's dispatch rules.
/// </summary>
public abstract class BTBehaviourLibraryEpicC0 : Tree
{
    private float lastTickTime;
    private int lastTicked;
    private int activeComponent = -1;
    private int activeID = -1;
    private BLBehaviourLibraryEpic.ActionType lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
    private BLBehaviourLibraryEpic.DecoratorType lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
    private BLBehaviourLibraryEpic.ContextType activeContext;
    private bool m_Init = false;

    /// <summary>
    /// Each family of slots holds at most one handler per id: a non-null handler clears the same id
    /// in the sibling arrays of its family, while setting null clears only its own slot.
    /// </summary>
    private readonly TickForward[] initForward = new TickForward[26];
    private readonly TickForwardShort[] initForwardShort = new TickForwardShort[26];
    private readonly TickForward[] tickForward = new TickForward[26];
    private readonly TickForwardShort[] tickForwardShort = new TickForwardShort[26];
    private readonly TickForwardProperty[] tickForwardProperty = new TickForwardProperty[26];
    private readonly ResetForward[] resetForward = new ResetForward[26];
    private readonly ResetForwardShort[] resetForwardShort = new ResetForwardShort[26];
    private readonly ResetForwardProperty[] resetForwardProperty = new ResetForwardProperty[26];

    /// <summary>
    /// The field initialisers have already created the slot arrays, so ReflectForwards can fill
    /// them here. Derived constructors run afterwards, and each subtree they instantiate binds its
    /// own slots in its own constructor.
    /// </summary>
    protected BTBehaviourLibraryEpicC0(IAgent agent)
    {
        Core.Init();
        Init(agent);
        ReflectForwards(agent);
    }

	#region Tree
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return 3f; } }
    public override int ActiveID { get { return activeID; } }
    public override int LastTicked { get { return lastTicked; } }
    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        // Setting either last-ticked property also updates LastTicked, so LastTicked reports
        // whichever of the action or the decorator was set most recently.
        set { lastTickedAction = (BLBehaviourLibraryEpic.ActionType)value; lastTicked = (int)lastTickedAction; }
    }
    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        set { lastTickedDecorator = (BLBehaviourLibraryEpic.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }
    public override float LastTickTime { get { return lastTickTime; } }
    public override string ToString()
    {
        return Name;
    }
    public override int ActiveComponent { get { return activeComponent; } }
    public override bool TickInit { get { return m_Init; } }
    public override int DataSize { get { return 0; } }
    public override bool DebugAvailable { get { return false; } }
    public override object AssetData { get { return null; } }
    public override object ActiveAssetComponent { get { return null; } }
    public override object ActiveReferenceTree { get { return null; } }
	#endregion
	#region methods
    protected abstract BehaveResult Tick0(IAgent agent, Tree sender, object data);
    protected abstract void Reset0(IAgent agent, Tree sender, object data);

    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // When this tree is its own sender, the context is read back from itself. It therefore
        // changes only when another tree passes its context down, as a parent does when ticking a
        // referenced subtree.
        activeContext = (BLBehaviourLibraryEpic.ContextType)sender.ActiveContext;
        lastTickTime = Resources.Time;
        BehaveResult r = Tick0(agent, sender, data);
        // Only a tree ticked as its own sender resets itself on completion. A referenced subtree
        // is ticked with its parent as sender and is reset by that parent instead.
        if (r != BehaveResult.Running && sender == this) { Reset(agent, sender, data); }
        return r;
    }

    public override void Reset(IAgent agent, Tree sender, object data)
    {
		// lastTicked is left unchanged, so LastTicked still names the final node of the finished
		// run.
		lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryEpic.ContextType.Unknown;
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Every setter and dispatcher checks an id with this before indexing the slot arrays.
    /// </summary>
    private static bool Known(int id)
    {
        return BLBehaviourLibraryEpic.IsAction(id) || BLBehaviourLibraryEpic.IsDecorator(id);
    }

    private static void Unable(string kind, int id)
    {
        Resources.LogError("Unable to register " + kind + " forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
    }

    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID is visible through ActiveID only while a handler or the agent runs, and every
        // exit path sets it back to -1.
        activeID = id;
        m_Init = init;
        BehaveResult r;
        if (Known(id))
        {
            // The init handler runs only on a node's first tick after a reset. A Failure from it
            // ends the call without ticking, while Success or Running is discarded and the tick
            // handler still runs.
            if (init)
            {
                if (initForward[id] != null)
                {
                    if (initForward[id](sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                }
                else if (initForwardShort[id] != null) { if (initForwardShort[id](sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
            }
            // At most one of these three slots is bound, so at most one runs, and the property
            // form takes no arguments.
            if (tickForward[id] != null) { r = tickForward[id](sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
            if (tickForwardShort[id] != null) { r = tickForwardShort[id](sender); activeID = -1; return r; }
            if (tickForwardProperty[id] != null) { r = tickForwardProperty[id](); activeID = -1; return r; }
        }
        // Reached for an unknown id, or for a known id with no tick handler even if an init
        // handler ran above, so the agent still receives init true on that first tick.
        r = agent.Tick(sender, init);
        activeID = -1;
        return r;
    }

    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        if (Known(id))
        {
            if (resetForward[id] != null) { resetForward[id](sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
            if (resetForwardShort[id] != null) { resetForwardShort[id](sender); activeID = -1; return; }
            // A reset bound to a property calls its setter with Success.
            if (resetForwardProperty[id] != null) { resetForwardProperty[id](BehaveResult.Success); activeID = -1; return; }
        }
        agent.Reset(sender);
        activeID = -1;
    }

    public override void SetInitForward(int id, TickForward init)
    {
        // An unknown id is logged and ignored, leaving every slot unchanged.
        if (!Known(id)) { Unable("init", id); return; }
        initForward[id] = init;
        // A null handler clears only this slot, so passing null never removes a handler of the
        // other form.
        if (init != null) { initForwardShort[id] = null; }
    }
    public override void SetInitForward(int id, TickForwardShort init)
    {
        if (!Known(id)) { Unable("init", id); return; }
        initForwardShort[id] = init;
        if (init != null) { initForward[id] = null; }
    }
    public override void SetTickForward(int id, TickForward tick)
    {
        if (!Known(id)) { Unable("tick", id); return; }
        tickForward[id] = tick;
        if (tick != null) { tickForwardShort[id] = null; tickForwardProperty[id] = null; }
    }
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        if (!Known(id)) { Unable("tick", id); return; }
        tickForwardShort[id] = tick;
        if (tick != null) { tickForward[id] = null; tickForwardProperty[id] = null; }
    }
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        if (!Known(id)) { Unable("tick", id); return; }
        tickForwardProperty[id] = tick;
        if (tick != null) { tickForward[id] = null; tickForwardShort[id] = null; }
    }
    public override void SetResetForward(int id, ResetForward reset)
    {
        if (!Known(id)) { Unable("reset", id); return; }
        resetForward[id] = reset;
        if (reset != null) { resetForwardShort[id] = null; resetForwardProperty[id] = null; }
    }
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        if (!Known(id)) { Unable("reset", id); return; }
        resetForwardShort[id] = reset;
        if (reset != null) { resetForward[id] = null; resetForwardProperty[id] = null; }
    }
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        if (!Known(id)) { Unable("reset", id); return; }
        resetForwardProperty[id] = reset;
        if (reset != null) { resetForward[id] = null; resetForwardShort[id] = null; }
    }

    private static System.Reflection.MethodInfo Find(System.Type typ, string name, System.Type[] parameters, System.Type returnType)
    {
        // Matches only a public instance method with exactly these parameter types. A method with
        // the right name and parameters but another return type is treated as absent.
        System.Reflection.MethodInfo m = typ.GetMethod(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, parameters, null);
        return m != null && m.ReturnType == returnType ? m : null;
    }

    /// <summary>
    /// T23's lookups for every id: InitXAction, TickXAction and ResetXAction (XDecorator for a
    /// decorator) in the full form, else the Tree-only form, else the XAction property.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // With no target, nothing is bound and every id falls through to the agent's Tick and
        // Reset.
        if (target == null) { return; }
        System.Type typ = target.GetType();
        System.Type[] full = new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)};
        System.Type[] shortForm = new System.Type[]{typeof(Tree)};
        // An id in this range for which neither IsAction nor IsDecorator holds still gets a name
        // and lookups, but the setters log and drop any handler found for it.
        for (int id = (int)BLBehaviourLibraryEpic.ActionType.StartAnimation; id <= (int)BLBehaviourLibraryEpic.DecoratorType.Unknown; id++)
        {
            // For an action whose enum name is SeekTarget, the names tried become
            // InitSeekTargetAction, TickSeekTargetAction and ResetSeekTargetAction, plus a
            // property named SeekTargetAction.
            string name = BLBehaviourLibraryEpic.IsAction(id) ? (BLBehaviourLibraryEpic.ActionType)id + "Action" : (BLBehaviourLibraryEpic.DecoratorType)id + "Decorator";
            bool shortInit = false, shortTick = false, shortReset = false, directPropertyTick = false, directPropertyReset = false;
            System.Reflection.MethodInfo m = Find(typ, "Init" + name, full, typeof(BehaveResult));
            System.Reflection.MethodInfo m1 = Find(typ, "Tick" + name, full, typeof(BehaveResult));
            System.Reflection.MethodInfo m2 = Find(typ, "Reset" + name, full, typeof(void));
            // The Tree-only form is looked up only when the full form is missing, so a type that
            // declares both gets the full form.
            if (m == null) { m = Find(typ, "Init" + name, shortForm, typeof(BehaveResult)); shortInit = m != null; }
            if (m1 == null) { m1 = Find(typ, "Tick" + name, shortForm, typeof(BehaveResult)); shortTick = m1 != null; }
            if (m2 == null) { m2 = Find(typ, "Reset" + name, shortForm, typeof(void)); shortReset = m2 != null; }
            System.Reflection.PropertyInfo p = typ.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
            // The property fills tick and reset only where no method was found: its getter becomes
            // the tick handler and its setter the reset handler.
            if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
            // CreateDelegate binds the method to target, so these handlers keep calling the object
            // passed in here.
            if (m != null) { if (shortInit) { SetInitForward(id, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(id, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
            if (m1 != null) { if (directPropertyTick) { SetTickForward(id, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(id, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(id, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
            if (m2 != null) { if (directPropertyReset) { SetResetForward(id, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(id, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(id, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
        }
    }

    /// <summary>
    /// After this, every id dispatches to the agent's own Tick and Reset until handlers are set
    /// again.
    /// </summary>
    public override void ResetForwards()
    {
        System.Array.Clear(initForward);
        System.Array.Clear(initForwardShort);
        System.Array.Clear(tickForward);
        System.Array.Clear(tickForwardShort);
        System.Array.Clear(tickForwardProperty);
        System.Array.Clear(resetForward);
        System.Array.Clear(resetForwardShort);
        System.Array.Clear(resetForwardProperty);
    }
	#endregion
}
