/*
 * Runs a fixed behaviour tree for an IAgent. Tick drives a four-step root sequence built from the
 * private TickN and ResetN node methods. Each leaf or decorator node calls sender.TickAgent or
 * sender.ResetAgent with a numeric component ID and fixed string and float parameters. TickAgent
 * and ResetAgent send those IDs to delegates registered through the Set*Forward overloads, or to
 * agent.Tick and agent.Reset when no delegate is set. ReflectForwards fills the delegates from a
 * target's public members, and per-node idx, init and rst fields let a Running node resume on the
 * next tick.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// Component IDs 1, 6, 13, 14 and 15 are ticked as actions and 19 and 24 as decorators. The nodes
/// write these same numbers to sender.LastTickedAction and sender.LastTickedDecorator right after
/// each dispatch.
/// </summary>
public class BTBehaviourLibraryEpicC0T22 : Tree
{
    /// <summary>
    /// Set from Resources.Time at the start of every public Tick call and exposed through
    /// LastTickTime. Reset leaves it as it was, so after a finished run it still holds the time of
    /// the last tick.
    /// </summary>
    private float lastTickTime;
    
    /// <summary>
    /// Mirrors whichever of lastTickedAction or lastTickedDecorator was last assigned through the
    /// property setters, as a plain int. Reset writes the two enum fields directly, not through the
    /// setters, so this value survives a Reset.
    /// </summary>
    private int lastTicked;
    
    /// <summary>
    /// Copied from the sender's ActiveContext on each Tick and set back to Unknown by Reset. It
    /// therefore holds a real context from a Tick until the next Reset, including across Running
    /// ticks.
    /// </summary>
    private BLBehaviourLibraryEpic.ContextType activeContext;
    
    /// <summary>
    /// Stores the init flag of the most recent TickAgent call and is reported through TickInit. It
    /// is not cleared when the call returns, so a delegate that holds this tree can read it during
    /// the dispatch.
    /// </summary>
    private bool m_Init;
    
    /// <summary>
    /// Each component has eight delegate slots: init in full and short form, and tick and reset
    /// each in full, short and property form. Assigning a non-null delegate through a Set*Forward
    /// overload clears the other forms in the same group. TickAgent and ResetAgent try the forms in
    /// the order full, short, property.
    /// </summary>
    private TickForward AIFStartAnimation;
    
    private TickForwardShort AIFSStartAnimation;
    
    private TickForward ATFStartAnimation;
    
    private TickForwardShort ATFSStartAnimation;
    
    private TickForwardProperty ATFPStartAnimation;
    
    private ResetForward ARFStartAnimation;
    
    private ResetForwardShort ARFSStartAnimation;
    
    private ResetForwardProperty ARFPStartAnimation;
    
    private TickForward AIFAttack;
    
    private TickForwardShort AIFSAttack;
    
    private TickForward ATFAttack;
    
    private TickForwardShort ATFSAttack;
    
    private TickForwardProperty ATFPAttack;
    
    private ResetForward ARFAttack;
    
    private ResetForwardShort ARFSAttack;
    
    private ResetForwardProperty ARFPAttack;
    
    private TickForward AIFSpawnChild;
    
    private TickForwardShort AIFSSpawnChild;
    
    private TickForward ATFSpawnChild;
    
    private TickForwardShort ATFSSpawnChild;
    
    private TickForwardProperty ATFPSpawnChild;
    
    private ResetForward ARFSpawnChild;
    
    private ResetForwardShort ARFSSpawnChild;
    
    private ResetForwardProperty ARFPSpawnChild;
    
    private TickForward AIFLookAtTarget;
    
    private TickForwardShort AIFSLookAtTarget;
    
    private TickForward ATFLookAtTarget;
    
    private TickForwardShort ATFSLookAtTarget;
    
    private TickForwardProperty ATFPLookAtTarget;
    
    private ResetForward ARFLookAtTarget;
    
    private ResetForwardShort ARFSLookAtTarget;
    
    private ResetForwardProperty ARFPLookAtTarget;
    
    private TickForward AIFJumpTowardTarget;
    
    private TickForwardShort AIFSJumpTowardTarget;
    
    private TickForward ATFJumpTowardTarget;
    
    private TickForwardShort ATFSJumpTowardTarget;
    
    private TickForwardProperty ATFPJumpTowardTarget;
    
    private ResetForward ARFJumpTowardTarget;
    
    private ResetForwardShort ARFSJumpTowardTarget;
    
    private ResetForwardProperty ARFPJumpTowardTarget;
    
    /// <summary>
    /// The Duration and IfRandom decorator slots follow the same eight-slot layout as the action
    /// slots above. They are reached with IDs 19 and 24.
    /// </summary>
    private TickForward DIFDuration;
    
    private TickForwardShort DIFSDuration;
    
    private TickForward DTFDuration;
    
    private TickForwardShort DTFSDuration;
    
    private TickForwardProperty DTFPDuration;
    
    private ResetForward DRFDuration;
    
    private ResetForwardShort DRFSDuration;
    
    private ResetForwardProperty DRFPDuration;
    
    private TickForward DIFIfRandom;
    
    private TickForwardShort DIFSIfRandom;
    
    private TickForward DTFIfRandom;
    
    private TickForwardShort DTFSIfRandom;
    
    private TickForwardProperty DTFPIfRandom;
    
    private ResetForward DRFIfRandom;
    
    private ResetForwardShort DRFSIfRandom;
    
    private ResetForwardProperty DRFPIfRandom;
    
    /// <summary>
    /// Index of the root-sequence child to tick next: 0 runs Tick7, 1 runs Tick5, 2 runs Tick8 and
    /// 3 runs Tick10. It advances by one on each child Success and returns to 0 in Reset0.
    /// </summary>
    private int idx0;
    
    /// <summary>
    /// Each rstN flag records that node N has been ticked since its last reset. Each ResetN returns
    /// at once while its flag is false. A parent can therefore reset all of its children without
    /// repeating ResetAgent calls for children that already reset themselves or never ran.
    /// </summary>
    private bool rst0;
    
    private bool rst1;
    
    private bool rst2;
    
    private bool rst3;
    
    private bool rst4;
    
    private bool rst5;
    
    private bool rst6;
    
    /// <summary>
    /// Branch chosen by Tick7's priority selection: 3 selects Tick3, 4 selects Tick4, and 0 means
    /// nothing is selected. It is only chosen again when init7 is true, so a Running branch keeps
    /// being ticked without a new priority query.
    /// </summary>
    private int idx7;
    
    private bool rst7;
    
    private bool rst8;
    
    private bool rst9;
    
    private bool rst10;
    
    /// <summary>
    /// Position in the two-step sequence of Tick11: 0 runs Tick9 and 1 runs Tick1. Reaching 2
    /// completes the sequence, and Reset11 puts it back to 0.
    /// </summary>
    private int idx11;
    
    private bool rst11;
    
    private int activeComponent = -1;
    
    /// <summary>
    /// Holds the ID being dispatched by TickAgent or ResetAgent. Every return path of those two
    /// methods puts it back to -1, so it is non-negative only while a forwarded delegate or an
    /// agent call is running.
    /// </summary>
    private int activeID = -1;
    
    /// <summary>
    /// Both last-ticked fields start as Unknown and are set back to Unknown by Reset. The nodes
    /// write them through the sender's setters, which update lastTicked too when the sender is this
    /// tree.
    /// </summary>
    private BLBehaviourLibraryEpic.ActionType lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
    
    private BLBehaviourLibraryEpic.DecoratorType lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
    
    /// <summary>
    /// Each initN flag is true when node N's next tick is its first since a reset. Leaf nodes pass
    /// it to TickAgent as the init argument, which makes TickAgent run the init forward before the
    /// tick forward. The flag turns false after a Running result and becomes true again after
    /// completion or reset.
    /// </summary>
    private bool init1 = true;
    
    private bool init2 = true;
    
    private bool init3 = true;
    
    private bool init4 = true;
    
    private bool init5 = true;
    
    private bool init6 = true;
    
    private bool init7 = true;
    
    private bool init8 = true;
    
    private bool init9 = true;
    
    private bool init10 = true;
    
    /// <summary>
    /// Builds a tree bound to the agent and reflects the agent's public members into forwards. It
    /// does this by passing reflectAgent as true to the two-argument constructor.
    /// </summary>
    internal BTBehaviourLibraryEpicC0T22(IAgent agent) : 
            this(agent, true)
    {
    }
    
    /// <summary>
    /// Restores the per-node flags and last-ticked values to their starting state. It then calls
    /// Core.Init and this.Init(agent) before any reflection, so delegates found by ReflectForwards
    /// are registered after both calls have run.
    /// </summary>
    internal BTBehaviourLibraryEpicC0T22(IAgent agent, bool reflectAgent)
    {
        this.activeComponent = -1;
        this.activeID = -1;
        this.lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
        this.lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
        this.init1 = true;
        this.init2 = true;
        this.init3 = true;
        this.init4 = true;
        this.init5 = true;
        this.init6 = true;
        this.init7 = true;
        this.init8 = true;
        this.init9 = true;
        this.init10 = true;
        Core.Init();
        this.Init(agent);
        // When reflectAgent is false, ReflectForwards is skipped. Without registered forwards,
        // TickAgent and ResetAgent fall through to agent.Tick and agent.Reset for every ID.
        if ((reflectAgent == true))
        {
            this.ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Calls only Core.Init: no agent is bound, Init is not called and nothing is reflected.
    /// Forwards must be registered with the Set*Forward overloads or ReflectForwards, or dispatch
    /// goes to the agent passed in each call.
    /// </summary>
    internal BTBehaviourLibraryEpicC0T22()
    {
        Core.Init();
    }
    
    /// <summary>
    /// Exposes, as an int, the context copied from the sender in Tick; it reads Unknown after
    /// Reset.
    /// </summary>
    public override int ActiveContext
    {
        get
        {
            return ((int)(this.activeContext));
        }
    }
    
    /// <summary>
    /// Returns a fixed value to the runtime; none of the tree logic in this class reads it.
    /// </summary>
    public override float Frequency
    {
        get
        {
            return 3f;
        }
    }
    
    public override int ActiveID
    {
        get
        {
            return this.activeID;
        }
    }
    
    public override int LastTicked
    {
        get
        {
            return this.lastTicked;
        }
    }
    
    /// <summary>
    /// Setting this stores the value as an ActionType and copies it into lastTicked, so LastTicked
    /// then reports the action ID. The leaf nodes set it with their component ID right after each
    /// TickAgent call.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return ((int)(this.lastTickedAction));
        }
        set
        {
            this.lastTickedAction = ((BLBehaviourLibraryEpic.ActionType)(value));
            this.lastTicked = ((int)(this.lastTickedAction));
        }
    }
    
    /// <summary>
    /// Works like LastTickedAction but for decorators, and it also overwrites lastTicked. Example:
    /// Tick8 writes 19 here, and then Tick6 writes 14 through LastTickedAction, so LastTicked ends
    /// the call at 14.
    /// </summary>
    public override int LastTickedDecorator
    {
        get
        {
            return ((int)(this.lastTickedDecorator));
        }
        set
        {
            this.lastTickedDecorator = ((BLBehaviourLibraryEpic.DecoratorType)(value));
            this.lastTicked = ((int)(this.lastTickedDecorator));
        }
    }
    
    public override float LastTickTime
    {
        get
        {
            return this.lastTickTime;
        }
    }
    
    public override string Name
    {
        get
        {
            return "EPIC.AragogSpecialAttack";
        }
    }
    
    /// <summary>
    /// Reports the tree's Name, so logs and debug output show the tree under that string.
    /// </summary>
    public override string ToString()
    {
        return this.Name;
    }
    
    public override int ActiveComponent
    {
        get
        {
            return this.activeComponent;
        }
    }
    
    /// <summary>
    /// Reports the init flag given to the latest TickAgent call, including after that call has
    /// returned.
    /// </summary>
    public override bool TickInit
    {
        get
        {
            return this.m_Init;
        }
    }
    
    public override int DataSize
    {
        get
        {
            return 119;
        }
    }
    
    public override bool DebugAvailable
    {
        get
        {
            return false;
        }
    }
    
    /// <summary>
    /// These members report no asset, component or reference-tree data: they return null on every
    /// call, and DebugAvailable above returns false.
    /// </summary>
    public override object AssetData
    {
        get
        {
            return null;
        }
    }
    
    public override object ActiveAssetComponent
    {
        get
        {
            return null;
        }
    }
    
    public override object ActiveReferenceTree
    {
        get
        {
            return null;
        }
    }
    
    /// <summary>
    /// Entry point for one tick of the whole tree. It records the sender's context and the current
    /// time and runs the root sequence once. A non-Running result triggers a full Reset only when
    /// this tree is itself the sender; when another tree is the sender, a finished run is not reset
    /// here.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // The context is taken from the sender, not from this tree, so a tree that ticks this one
        // passes its own context down.
        this.activeContext = ((BLBehaviourLibraryEpic.ContextType)(sender.ActiveContext));
        this.lastTickTime = Resources.Time;
        // Tick0 ticks exactly one root child per call. A full run therefore spans several Tick
        // calls, with Running returned in between.
        BehaveResult result = this.Tick0(agent, sender, data);
        if (((result != BehaveResult.Running) 
                    && (sender == this)))
        {
            // After Success or Failure the next Tick starts again at the first child. Tick0 has
            // already reset the sequence in those cases, and this Reset also clears the
            // last-ticked fields and the context.
            this.Reset(agent, sender, data);
        }
        return result;
    }
    
    /// <summary>
    /// Clears the last-ticked action, decorator and context, then resets the root sequence. Reset0
    /// does nothing beyond that when the root has not been ticked since its previous reset.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        this.lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
        this.lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
        this.activeContext = BLBehaviourLibraryEpic.ContextType.Unknown;
        this.Reset0(agent, sender, data);
    }
    
    /// <summary>
    /// Sends a component ID to its registered forwards. On an init tick the init forward runs
    /// first, and a Running result from it ends the call with Running. Otherwise the first non-null
    /// tick forward, tried in full, short, property order, supplies the result. IDs without a tick
    /// forward, and every ID not listed in the switch, go to agent.Tick.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID is set for the whole dispatch, and each exit path below puts it back to -1.
        this.activeID = id;
        this.m_Init = init;
        switch (id)
        {
            case 1:
                // The full-signature init forward takes precedence; the short one is consulted
                // only when the full slot is null. An init result other than Running does not end
                // the call; control falls through to the tick forwards below.
                if ((init == true))
                {
                    if ((this.AIFStartAnimation != null))
                    {
                        if ((this.AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running))
                        {
                            this.activeID = -1;
                            return BehaveResult.Running;
                        }
                    }
                    else if (((this.AIFSStartAnimation != null) 
                                && (this.AIFSStartAnimation(sender) == BehaveResult.Running)))
                    {
                        this.activeID = -1;
                        return BehaveResult.Running;
                    }
                }
                // Only this full form receives stringParameter, floatParameter and data. The short
                // form gets just the sender and the property form gets nothing, so leaves that
                // differ only in their string look identical to those forms.
                if ((this.ATFStartAnimation != null))
                {
                    BehaveResult executionResult = this.ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFSStartAnimation != null))
                {
                    BehaveResult executionResult = this.ATFSStartAnimation(sender);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFPStartAnimation != null))
                {
                    BehaveResult executionResult = this.ATFPStartAnimation();
                    this.activeID = -1;
                    return executionResult;
                }
                // Reached when ID 1 has no tick forward. Even if an init forward ran above, the
                // result then comes from agent.Tick.
                break;
            // IDs 6, 13, 14 and 15 repeat the pattern of ID 1 with their own slots.
            case 6:
                if ((init == true))
                {
                    if ((this.AIFAttack != null))
                    {
                        if ((this.AIFAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running))
                        {
                            this.activeID = -1;
                            return BehaveResult.Running;
                        }
                    }
                    else if (((this.AIFSAttack != null) 
                                && (this.AIFSAttack(sender) == BehaveResult.Running)))
                    {
                        this.activeID = -1;
                        return BehaveResult.Running;
                    }
                }
                if ((this.ATFAttack != null))
                {
                    BehaveResult executionResult = this.ATFAttack(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFSAttack != null))
                {
                    BehaveResult executionResult = this.ATFSAttack(sender);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFPAttack != null))
                {
                    BehaveResult executionResult = this.ATFPAttack();
                    this.activeID = -1;
                    return executionResult;
                }
                break;
            case 13:
                if ((init == true))
                {
                    if ((this.AIFSpawnChild != null))
                    {
                        if ((this.AIFSpawnChild(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running))
                        {
                            this.activeID = -1;
                            return BehaveResult.Running;
                        }
                    }
                    else if (((this.AIFSSpawnChild != null) 
                                && (this.AIFSSpawnChild(sender) == BehaveResult.Running)))
                    {
                        this.activeID = -1;
                        return BehaveResult.Running;
                    }
                }
                if ((this.ATFSpawnChild != null))
                {
                    BehaveResult executionResult = this.ATFSpawnChild(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFSSpawnChild != null))
                {
                    BehaveResult executionResult = this.ATFSSpawnChild(sender);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFPSpawnChild != null))
                {
                    BehaveResult executionResult = this.ATFPSpawnChild();
                    this.activeID = -1;
                    return executionResult;
                }
                break;
            case 14:
                if ((init == true))
                {
                    if ((this.AIFLookAtTarget != null))
                    {
                        if ((this.AIFLookAtTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running))
                        {
                            this.activeID = -1;
                            return BehaveResult.Running;
                        }
                    }
                    else if (((this.AIFSLookAtTarget != null) 
                                && (this.AIFSLookAtTarget(sender) == BehaveResult.Running)))
                    {
                        this.activeID = -1;
                        return BehaveResult.Running;
                    }
                }
                if ((this.ATFLookAtTarget != null))
                {
                    BehaveResult executionResult = this.ATFLookAtTarget(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFSLookAtTarget != null))
                {
                    BehaveResult executionResult = this.ATFSLookAtTarget(sender);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFPLookAtTarget != null))
                {
                    BehaveResult executionResult = this.ATFPLookAtTarget();
                    this.activeID = -1;
                    return executionResult;
                }
                break;
            case 15:
                if ((init == true))
                {
                    if ((this.AIFJumpTowardTarget != null))
                    {
                        if ((this.AIFJumpTowardTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running))
                        {
                            this.activeID = -1;
                            return BehaveResult.Running;
                        }
                    }
                    else if (((this.AIFSJumpTowardTarget != null) 
                                && (this.AIFSJumpTowardTarget(sender) == BehaveResult.Running)))
                    {
                        this.activeID = -1;
                        return BehaveResult.Running;
                    }
                }
                if ((this.ATFJumpTowardTarget != null))
                {
                    BehaveResult executionResult = this.ATFJumpTowardTarget(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFSJumpTowardTarget != null))
                {
                    BehaveResult executionResult = this.ATFSJumpTowardTarget(sender);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.ATFPJumpTowardTarget != null))
                {
                    BehaveResult executionResult = this.ATFPJumpTowardTarget();
                    this.activeID = -1;
                    return executionResult;
                }
                break;
            // The decorator IDs 19 and 24 use the same init, tick and fallback path as the
            // actions. Their result is read by Tick8, Tick9 and Tick10 to decide whether the
            // guarded child runs.
            case 19:
                if ((init == true))
                {
                    if ((this.DIFDuration != null))
                    {
                        if ((this.DIFDuration(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running))
                        {
                            this.activeID = -1;
                            return BehaveResult.Running;
                        }
                    }
                    else if (((this.DIFSDuration != null) 
                                && (this.DIFSDuration(sender) == BehaveResult.Running)))
                    {
                        this.activeID = -1;
                        return BehaveResult.Running;
                    }
                }
                if ((this.DTFDuration != null))
                {
                    BehaveResult executionResult = this.DTFDuration(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.DTFSDuration != null))
                {
                    BehaveResult executionResult = this.DTFSDuration(sender);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.DTFPDuration != null))
                {
                    BehaveResult executionResult = this.DTFPDuration();
                    this.activeID = -1;
                    return executionResult;
                }
                break;
            case 24:
                if ((init == true))
                {
                    if ((this.DIFIfRandom != null))
                    {
                        if ((this.DIFIfRandom(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running))
                        {
                            this.activeID = -1;
                            return BehaveResult.Running;
                        }
                    }
                    else if (((this.DIFSIfRandom != null) 
                                && (this.DIFSIfRandom(sender) == BehaveResult.Running)))
                    {
                        this.activeID = -1;
                        return BehaveResult.Running;
                    }
                }
                if ((this.DTFIfRandom != null))
                {
                    BehaveResult executionResult = this.DTFIfRandom(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.DTFSIfRandom != null))
                {
                    BehaveResult executionResult = this.DTFSIfRandom(sender);
                    this.activeID = -1;
                    return executionResult;
                }
                if ((this.DTFPIfRandom != null))
                {
                    BehaveResult executionResult = this.DTFPIfRandom();
                    this.activeID = -1;
                    return executionResult;
                }
                break;
        }
        // Fallback for any ID left without a tick forward. The init flag is passed on unchanged,
        // but the string, float and data arguments are not given to the agent.
        BehaveResult result = agent.Tick(sender, init);
        this.activeID = -1;
        return result;
    }
    
    /// <summary>
    /// Sends a reset for a component ID to the first non-null reset forward in full, short,
    /// property order, or to agent.Reset when none is set. Unlike TickAgent there is no init step,
    /// and nothing is returned to the caller.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        this.activeID = id;
        switch (id)
        {
            case 1:
                if ((this.ARFStartAnimation != null))
                {
                    this.ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFSStartAnimation != null))
                {
                    this.ARFSStartAnimation(sender);
                    this.activeID = -1;
                    return;
                }
                // The property form is a setter, so the reset is delivered by assigning
                // BehaveResult.Success to the target's property.
                if ((this.ARFPStartAnimation != null))
                {
                    this.ARFPStartAnimation(BehaveResult.Success);
                    this.activeID = -1;
                    return;
                }
                break;
            case 6:
                if ((this.ARFAttack != null))
                {
                    this.ARFAttack(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFSAttack != null))
                {
                    this.ARFSAttack(sender);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFPAttack != null))
                {
                    this.ARFPAttack(BehaveResult.Success);
                    this.activeID = -1;
                    return;
                }
                break;
            case 13:
                if ((this.ARFSpawnChild != null))
                {
                    this.ARFSpawnChild(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFSSpawnChild != null))
                {
                    this.ARFSSpawnChild(sender);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFPSpawnChild != null))
                {
                    this.ARFPSpawnChild(BehaveResult.Success);
                    this.activeID = -1;
                    return;
                }
                break;
            case 14:
                if ((this.ARFLookAtTarget != null))
                {
                    this.ARFLookAtTarget(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFSLookAtTarget != null))
                {
                    this.ARFSLookAtTarget(sender);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFPLookAtTarget != null))
                {
                    this.ARFPLookAtTarget(BehaveResult.Success);
                    this.activeID = -1;
                    return;
                }
                break;
            case 15:
                if ((this.ARFJumpTowardTarget != null))
                {
                    this.ARFJumpTowardTarget(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFSJumpTowardTarget != null))
                {
                    this.ARFSJumpTowardTarget(sender);
                    this.activeID = -1;
                    return;
                }
                if ((this.ARFPJumpTowardTarget != null))
                {
                    this.ARFPJumpTowardTarget(BehaveResult.Success);
                    this.activeID = -1;
                    return;
                }
                break;
            case 19:
                if ((this.DRFDuration != null))
                {
                    this.DRFDuration(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return;
                }
                if ((this.DRFSDuration != null))
                {
                    this.DRFSDuration(sender);
                    this.activeID = -1;
                    return;
                }
                if ((this.DRFPDuration != null))
                {
                    this.DRFPDuration(BehaveResult.Success);
                    this.activeID = -1;
                    return;
                }
                break;
            case 24:
                if ((this.DRFIfRandom != null))
                {
                    this.DRFIfRandom(sender, stringParameter, floatParameter, agent, data);
                    this.activeID = -1;
                    return;
                }
                if ((this.DRFSIfRandom != null))
                {
                    this.DRFSIfRandom(sender);
                    this.activeID = -1;
                    return;
                }
                if ((this.DRFPIfRandom != null))
                {
                    this.DRFPIfRandom(BehaveResult.Success);
                    this.activeID = -1;
                    return;
                }
                break;
        }
        // agent.Reset receives only the sender; the string, float and data arguments are dropped
        // on this path.
        agent.Reset(sender);
        this.activeID = -1;
    }
    
    /// <summary>
    /// Registers the full-signature init forward for an ID. A non-null delegate clears the short
    /// init slot, so TickAgent never finds both. Passing null clears only this slot and leaves any
    /// short init delegate in place.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case 1:
                this.AIFStartAnimation = init;
                if ((init != null))
                {
                    this.AIFSStartAnimation = null;
                }
                break;
            case 6:
                this.AIFAttack = init;
                if ((init != null))
                {
                    this.AIFSAttack = null;
                }
                break;
            case 13:
                this.AIFSpawnChild = init;
                if ((init != null))
                {
                    this.AIFSSpawnChild = null;
                }
                break;
            case 14:
                this.AIFLookAtTarget = init;
                if ((init != null))
                {
                    this.AIFSLookAtTarget = null;
                }
                break;
            case 15:
                this.AIFJumpTowardTarget = init;
                if ((init != null))
                {
                    this.AIFSJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DIFDuration = init;
                if ((init != null))
                {
                    this.DIFSDuration = null;
                }
                break;
            case 24:
                this.DIFIfRandom = init;
                if ((init != null))
                {
                    this.DIFSIfRandom = null;
                }
                break;
            // Unknown IDs are not stored. The error text adds the library's IsAction and
            // IsDecorator answers for the ID.
            default:
                Resources.LogError(((("Unable to register init forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// Registers the full-signature tick forward. A non-null value clears the short and property
    /// tick slots of the same ID, leaving only this form set; null clears only this slot.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case 1:
                this.ATFStartAnimation = tick;
                if ((tick != null))
                {
                    this.ATFSStartAnimation = null;
                }
                if ((tick != null))
                {
                    this.ATFPStartAnimation = null;
                }
                break;
            case 6:
                this.ATFAttack = tick;
                if ((tick != null))
                {
                    this.ATFSAttack = null;
                }
                if ((tick != null))
                {
                    this.ATFPAttack = null;
                }
                break;
            case 13:
                this.ATFSpawnChild = tick;
                if ((tick != null))
                {
                    this.ATFSSpawnChild = null;
                }
                if ((tick != null))
                {
                    this.ATFPSpawnChild = null;
                }
                break;
            case 14:
                this.ATFLookAtTarget = tick;
                if ((tick != null))
                {
                    this.ATFSLookAtTarget = null;
                }
                if ((tick != null))
                {
                    this.ATFPLookAtTarget = null;
                }
                break;
            case 15:
                this.ATFJumpTowardTarget = tick;
                if ((tick != null))
                {
                    this.ATFSJumpTowardTarget = null;
                }
                if ((tick != null))
                {
                    this.ATFPJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DTFDuration = tick;
                if ((tick != null))
                {
                    this.DTFSDuration = null;
                }
                if ((tick != null))
                {
                    this.DTFPDuration = null;
                }
                break;
            case 24:
                this.DTFIfRandom = tick;
                if ((tick != null))
                {
                    this.DTFSIfRandom = null;
                }
                if ((tick != null))
                {
                    this.DTFPIfRandom = null;
                }
                break;
            default:
                Resources.LogError(((("Unable to register tick forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// Follows the same rule as the tick overload, applied to reset slots: a non-null full reset
    /// clears the short and property resets of that ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 1:
                this.ARFStartAnimation = reset;
                if ((reset != null))
                {
                    this.ARFSStartAnimation = null;
                }
                if ((reset != null))
                {
                    this.ARFPStartAnimation = null;
                }
                break;
            case 6:
                this.ARFAttack = reset;
                if ((reset != null))
                {
                    this.ARFSAttack = null;
                }
                if ((reset != null))
                {
                    this.ARFPAttack = null;
                }
                break;
            case 13:
                this.ARFSpawnChild = reset;
                if ((reset != null))
                {
                    this.ARFSSpawnChild = null;
                }
                if ((reset != null))
                {
                    this.ARFPSpawnChild = null;
                }
                break;
            case 14:
                this.ARFLookAtTarget = reset;
                if ((reset != null))
                {
                    this.ARFSLookAtTarget = null;
                }
                if ((reset != null))
                {
                    this.ARFPLookAtTarget = null;
                }
                break;
            case 15:
                this.ARFJumpTowardTarget = reset;
                if ((reset != null))
                {
                    this.ARFSJumpTowardTarget = null;
                }
                if ((reset != null))
                {
                    this.ARFPJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DRFDuration = reset;
                if ((reset != null))
                {
                    this.DRFSDuration = null;
                }
                if ((reset != null))
                {
                    this.DRFPDuration = null;
                }
                break;
            case 24:
                this.DRFIfRandom = reset;
                if ((reset != null))
                {
                    this.DRFSIfRandom = null;
                }
                if ((reset != null))
                {
                    this.DRFPIfRandom = null;
                }
                break;
            default:
                Resources.LogError(((("Unable to register reset forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// Short init overload: the delegate receives only the sender Tree. A non-null value clears the
    /// full init slot, so the most recent non-null registration decides which form TickAgent calls.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 1:
                this.AIFSStartAnimation = init;
                if ((init != null))
                {
                    this.AIFStartAnimation = null;
                }
                break;
            case 6:
                this.AIFSAttack = init;
                if ((init != null))
                {
                    this.AIFAttack = null;
                }
                break;
            case 13:
                this.AIFSSpawnChild = init;
                if ((init != null))
                {
                    this.AIFSpawnChild = null;
                }
                break;
            case 14:
                this.AIFSLookAtTarget = init;
                if ((init != null))
                {
                    this.AIFLookAtTarget = null;
                }
                break;
            case 15:
                this.AIFSJumpTowardTarget = init;
                if ((init != null))
                {
                    this.AIFJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DIFSDuration = init;
                if ((init != null))
                {
                    this.DIFDuration = null;
                }
                break;
            case 24:
                this.DIFSIfRandom = init;
                if ((init != null))
                {
                    this.DIFIfRandom = null;
                }
                break;
            default:
                Resources.LogError(((("Unable to register init forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// A non-null short tick clears the full and property tick slots for the ID. With null, only
    /// the short slot is cleared.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 1:
                this.ATFSStartAnimation = tick;
                if ((tick != null))
                {
                    this.ATFStartAnimation = null;
                }
                if ((tick != null))
                {
                    this.ATFPStartAnimation = null;
                }
                break;
            case 6:
                this.ATFSAttack = tick;
                if ((tick != null))
                {
                    this.ATFAttack = null;
                }
                if ((tick != null))
                {
                    this.ATFPAttack = null;
                }
                break;
            case 13:
                this.ATFSSpawnChild = tick;
                if ((tick != null))
                {
                    this.ATFSpawnChild = null;
                }
                if ((tick != null))
                {
                    this.ATFPSpawnChild = null;
                }
                break;
            case 14:
                this.ATFSLookAtTarget = tick;
                if ((tick != null))
                {
                    this.ATFLookAtTarget = null;
                }
                if ((tick != null))
                {
                    this.ATFPLookAtTarget = null;
                }
                break;
            case 15:
                this.ATFSJumpTowardTarget = tick;
                if ((tick != null))
                {
                    this.ATFJumpTowardTarget = null;
                }
                if ((tick != null))
                {
                    this.ATFPJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DTFSDuration = tick;
                if ((tick != null))
                {
                    this.DTFDuration = null;
                }
                if ((tick != null))
                {
                    this.DTFPDuration = null;
                }
                break;
            case 24:
                this.DTFSIfRandom = tick;
                if ((tick != null))
                {
                    this.DTFIfRandom = null;
                }
                if ((tick != null))
                {
                    this.DTFPIfRandom = null;
                }
                break;
            default:
                Resources.LogError(((("Unable to register tick forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// Short reset overload. A non-null delegate clears the full and property reset slots of that
    /// ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 1:
                this.ARFSStartAnimation = reset;
                if ((reset != null))
                {
                    this.ARFStartAnimation = null;
                }
                if ((reset != null))
                {
                    this.ARFPStartAnimation = null;
                }
                break;
            case 6:
                this.ARFSAttack = reset;
                if ((reset != null))
                {
                    this.ARFAttack = null;
                }
                if ((reset != null))
                {
                    this.ARFPAttack = null;
                }
                break;
            case 13:
                this.ARFSSpawnChild = reset;
                if ((reset != null))
                {
                    this.ARFSpawnChild = null;
                }
                if ((reset != null))
                {
                    this.ARFPSpawnChild = null;
                }
                break;
            case 14:
                this.ARFSLookAtTarget = reset;
                if ((reset != null))
                {
                    this.ARFLookAtTarget = null;
                }
                if ((reset != null))
                {
                    this.ARFPLookAtTarget = null;
                }
                break;
            case 15:
                this.ARFSJumpTowardTarget = reset;
                if ((reset != null))
                {
                    this.ARFJumpTowardTarget = null;
                }
                if ((reset != null))
                {
                    this.ARFPJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DRFSDuration = reset;
                if ((reset != null))
                {
                    this.DRFDuration = null;
                }
                if ((reset != null))
                {
                    this.DRFPDuration = null;
                }
                break;
            case 24:
                this.DRFSIfRandom = reset;
                if ((reset != null))
                {
                    this.DRFIfRandom = null;
                }
                if ((reset != null))
                {
                    this.DRFPIfRandom = null;
                }
                break;
            default:
                Resources.LogError(((("Unable to register reset forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// Property tick overload, which ReflectForwards uses for property getters. A non-null delegate
    /// clears the full and short tick slots. There is no property form for init.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 1:
                this.ATFPStartAnimation = tick;
                if ((tick != null))
                {
                    this.ATFStartAnimation = null;
                }
                if ((tick != null))
                {
                    this.ATFSStartAnimation = null;
                }
                break;
            case 6:
                this.ATFPAttack = tick;
                if ((tick != null))
                {
                    this.ATFAttack = null;
                }
                if ((tick != null))
                {
                    this.ATFSAttack = null;
                }
                break;
            case 13:
                this.ATFPSpawnChild = tick;
                if ((tick != null))
                {
                    this.ATFSpawnChild = null;
                }
                if ((tick != null))
                {
                    this.ATFSSpawnChild = null;
                }
                break;
            case 14:
                this.ATFPLookAtTarget = tick;
                if ((tick != null))
                {
                    this.ATFLookAtTarget = null;
                }
                if ((tick != null))
                {
                    this.ATFSLookAtTarget = null;
                }
                break;
            case 15:
                this.ATFPJumpTowardTarget = tick;
                if ((tick != null))
                {
                    this.ATFJumpTowardTarget = null;
                }
                if ((tick != null))
                {
                    this.ATFSJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DTFPDuration = tick;
                if ((tick != null))
                {
                    this.DTFDuration = null;
                }
                if ((tick != null))
                {
                    this.DTFSDuration = null;
                }
                break;
            case 24:
                this.DTFPIfRandom = tick;
                if ((tick != null))
                {
                    this.DTFIfRandom = null;
                }
                if ((tick != null))
                {
                    this.DTFSIfRandom = null;
                }
                break;
            default:
                Resources.LogError(((("Unable to register tick forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// Property reset overload, which ReflectForwards uses for property setters. ResetAgent calls
    /// it with BehaveResult.Success.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 1:
                this.ARFPStartAnimation = reset;
                if ((reset != null))
                {
                    this.ARFStartAnimation = null;
                }
                if ((reset != null))
                {
                    this.ARFSStartAnimation = null;
                }
                break;
            case 6:
                this.ARFPAttack = reset;
                if ((reset != null))
                {
                    this.ARFAttack = null;
                }
                if ((reset != null))
                {
                    this.ARFSAttack = null;
                }
                break;
            case 13:
                this.ARFPSpawnChild = reset;
                if ((reset != null))
                {
                    this.ARFSpawnChild = null;
                }
                if ((reset != null))
                {
                    this.ARFSSpawnChild = null;
                }
                break;
            case 14:
                this.ARFPLookAtTarget = reset;
                if ((reset != null))
                {
                    this.ARFLookAtTarget = null;
                }
                if ((reset != null))
                {
                    this.ARFSLookAtTarget = null;
                }
                break;
            case 15:
                this.ARFPJumpTowardTarget = reset;
                if ((reset != null))
                {
                    this.ARFJumpTowardTarget = null;
                }
                if ((reset != null))
                {
                    this.ARFSJumpTowardTarget = null;
                }
                break;
            case 19:
                this.DRFPDuration = reset;
                if ((reset != null))
                {
                    this.DRFDuration = null;
                }
                if ((reset != null))
                {
                    this.DRFSDuration = null;
                }
                break;
            case 24:
                this.DRFPIfRandom = reset;
                if ((reset != null))
                {
                    this.DRFIfRandom = null;
                }
                if ((reset != null))
                {
                    this.DRFSIfRandom = null;
                }
                break;
            default:
                Resources.LogError(((("Unable to register reset forward for ID " + id) 
                                + (" - IsAction: " + (BLBehaviourLibraryEpic.IsAction(id) + (", IsDecorator: " + (BLBehaviourLibraryEpic.IsDecorator(id) + ".")))))));
                break;
        }
    }
    
    /// <summary>
    /// Binds forwards to public instance members of target by name. For each component it looks for
    /// Init, Tick and Reset methods, first with the parameters (Tree, string, float, IAgent,
    /// object) and then with a single Tree. A method is accepted only if it returns BehaveResult
    /// for init and tick, or void for reset. A public BehaveResult property fills a still-missing
    /// tick with its getter and a still-missing reset with its setter.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target registers nothing and leaves existing forwards untouched. A non-null
        // target overwrites only the slot groups for which it has a matching member.
        if ((target != null))
        {
            Type type = target.GetType();
            // Component ID 1 uses the StartAnimationAction suffix. The full signature is tried
            // first, so a type that declares both the full and the short overload is bound to the
            // full one.
            MethodInfo method_00 = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_AIFStartAnimation = false;
            // A method with the right name and parameters but another return type is discarded
            // here. The single-Tree lookup below is then tried for the same name.
            if (((method_00 == null) 
                        || (method_00.ReturnType != typeof(BehaveResult))))
            {
                method_00 = null;
            }
            MethodInfo method_01 = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ATFStartAnimation = false;
            bool prop_ATFStartAnimation = false;
            if (((method_01 == null) 
                        || (method_01.ReturnType != typeof(BehaveResult))))
            {
                method_01 = null;
            }
            MethodInfo method_02 = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ARFStartAnimation = false;
            bool prop_ARFStartAnimation = false;
            // Reset methods must return void; a reset method with a return value is treated as
            // absent.
            if (((method_02 == null) 
                        || (method_02.ReturnType != typeof(void))))
            {
                method_02 = null;
            }
            // The short lookups run only for slots the full lookup left null, so each short_ flag
            // stays false whenever the full signature matched.
            if ((method_00 == null))
            {
                method_00 = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_00 == null) 
                            || (method_00.ReturnType != typeof(BehaveResult))))
                {
                    method_00 = null;
                }
                // The short_ flag records that the Tree-only signature was found, so the delegate
                // is created as the short type further down.
                short_AIFStartAnimation = (method_00 != null);
            }
            if ((method_01 == null))
            {
                method_01 = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_01 == null) 
                            || (method_01.ReturnType != typeof(BehaveResult))))
                {
                    method_01 = null;
                }
                short_ATFStartAnimation = (method_01 != null);
            }
            if ((method_02 == null))
            {
                method_02 = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_02 == null) 
                            || (method_02.ReturnType != typeof(void))))
                {
                    method_02 = null;
                }
                short_ARFStartAnimation = (method_02 != null);
            }
            // The property must be a public instance property of type BehaveResult with no index
            // parameters. It only fills tick and reset slots that are still empty after both
            // method lookups; init has no property fallback.
            PropertyInfo property_0 = type.GetProperty("StartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
            if ((property_0 != null))
            {
                if ((method_01 == null))
                {
                    // GetGetMethod returns null for a property without a public getter. In that
                    // case method_01 stays null and no tick forward is registered, even though
                    // prop_ATFStartAnimation is set.
                    method_01 = property_0.GetGetMethod();
                    prop_ATFStartAnimation = true;
                }
                if ((method_02 == null))
                {
                    // A property without a public setter likewise yields null here and no reset
                    // forward. Tick and reset can come from different member kinds, for example a
                    // Tick method with a property setter for the reset.
                    method_02 = property_0.GetSetMethod();
                    prop_ARFStartAnimation = true;
                }
            }
            // The flags pick the delegate type. Delegate.CreateDelegate throws rather than
            // returning null when it cannot bind the method to that type, so the name, parameter
            // and return-type checks above decide which binding is attempted.
            if ((method_00 != null))
            {
                if (short_AIFStartAnimation)
                {
                    // The TickForwardShort overload also clears any full init delegate registered
                    // earlier for ID 1.
                    this.SetInitForward(1, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_00))));
                }
                else
                {
                    this.SetInitForward(1, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_00))));
                }
            }
            // The tick delegate is chosen in the order property getter, short method, full method.
            // The prop_ flag is set only when no tick method was found, so it never competes with
            // a matched method.
            if ((method_01 != null))
            {
                if (prop_ATFStartAnimation)
                {
                    this.SetTickForward(1, ((TickForwardProperty)(Delegate.CreateDelegate(typeof(TickForwardProperty), target, method_01))));
                }
                else
                {
                    if (short_ATFStartAnimation)
                    {
                        this.SetTickForward(1, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_01))));
                    }
                    else
                    {
                        this.SetTickForward(1, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_01))));
                    }
                }
            }
            // Reset delegates follow the same order. A property setter becomes a
            // ResetForwardProperty, which ResetAgent calls with BehaveResult.Success.
            if ((method_02 != null))
            {
                if (prop_ARFStartAnimation)
                {
                    this.SetResetForward(1, ((ResetForwardProperty)(Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method_02))));
                }
                else
                {
                    if (short_ARFStartAnimation)
                    {
                        this.SetResetForward(1, ((ResetForwardShort)(Delegate.CreateDelegate(typeof(ResetForwardShort), target, method_02))));
                    }
                    else
                    {
                        this.SetResetForward(1, ((ResetForward)(Delegate.CreateDelegate(typeof(ResetForward), target, method_02))));
                    }
                }
            }
            // The same lookup runs for ID 6 with the names InitAttackAction, TickAttackAction,
            // ResetAttackAction and the AttackAction property.
            MethodInfo method_03 = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_AIFAttack = false;
            if (((method_03 == null) 
                        || (method_03.ReturnType != typeof(BehaveResult))))
            {
                method_03 = null;
            }
            MethodInfo method_04 = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ATFAttack = false;
            bool prop_ATFAttack = false;
            if (((method_04 == null) 
                        || (method_04.ReturnType != typeof(BehaveResult))))
            {
                method_04 = null;
            }
            MethodInfo method_05 = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ARFAttack = false;
            bool prop_ARFAttack = false;
            if (((method_05 == null) 
                        || (method_05.ReturnType != typeof(void))))
            {
                method_05 = null;
            }
            if ((method_03 == null))
            {
                method_03 = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_03 == null) 
                            || (method_03.ReturnType != typeof(BehaveResult))))
                {
                    method_03 = null;
                }
                short_AIFAttack = (method_03 != null);
            }
            if ((method_04 == null))
            {
                method_04 = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_04 == null) 
                            || (method_04.ReturnType != typeof(BehaveResult))))
                {
                    method_04 = null;
                }
                short_ATFAttack = (method_04 != null);
            }
            if ((method_05 == null))
            {
                method_05 = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_05 == null) 
                            || (method_05.ReturnType != typeof(void))))
                {
                    method_05 = null;
                }
                short_ARFAttack = (method_05 != null);
            }
            PropertyInfo property_1 = type.GetProperty("AttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
            if ((property_1 != null))
            {
                if ((method_04 == null))
                {
                    method_04 = property_1.GetGetMethod();
                    prop_ATFAttack = true;
                }
                if ((method_05 == null))
                {
                    method_05 = property_1.GetSetMethod();
                    prop_ARFAttack = true;
                }
            }
            if ((method_03 != null))
            {
                if (short_AIFAttack)
                {
                    this.SetInitForward(6, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_03))));
                }
                else
                {
                    this.SetInitForward(6, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_03))));
                }
            }
            if ((method_04 != null))
            {
                if (prop_ATFAttack)
                {
                    this.SetTickForward(6, ((TickForwardProperty)(Delegate.CreateDelegate(typeof(TickForwardProperty), target, method_04))));
                }
                else
                {
                    if (short_ATFAttack)
                    {
                        this.SetTickForward(6, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_04))));
                    }
                    else
                    {
                        this.SetTickForward(6, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_04))));
                    }
                }
            }
            if ((method_05 != null))
            {
                if (prop_ARFAttack)
                {
                    this.SetResetForward(6, ((ResetForwardProperty)(Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method_05))));
                }
                else
                {
                    if (short_ARFAttack)
                    {
                        this.SetResetForward(6, ((ResetForwardShort)(Delegate.CreateDelegate(typeof(ResetForwardShort), target, method_05))));
                    }
                    else
                    {
                        this.SetResetForward(6, ((ResetForward)(Delegate.CreateDelegate(typeof(ResetForward), target, method_05))));
                    }
                }
            }
            // The same lookup runs for ID 13 with the SpawnChildAction suffix.
            MethodInfo method_06 = type.GetMethod("InitSpawnChildAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_AIFSpawnChild = false;
            if (((method_06 == null) 
                        || (method_06.ReturnType != typeof(BehaveResult))))
            {
                method_06 = null;
            }
            MethodInfo method_07 = type.GetMethod("TickSpawnChildAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ATFSpawnChild = false;
            bool prop_ATFSpawnChild = false;
            if (((method_07 == null) 
                        || (method_07.ReturnType != typeof(BehaveResult))))
            {
                method_07 = null;
            }
            MethodInfo method_08 = type.GetMethod("ResetSpawnChildAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ARFSpawnChild = false;
            bool prop_ARFSpawnChild = false;
            if (((method_08 == null) 
                        || (method_08.ReturnType != typeof(void))))
            {
                method_08 = null;
            }
            if ((method_06 == null))
            {
                method_06 = type.GetMethod("InitSpawnChildAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_06 == null) 
                            || (method_06.ReturnType != typeof(BehaveResult))))
                {
                    method_06 = null;
                }
                short_AIFSpawnChild = (method_06 != null);
            }
            if ((method_07 == null))
            {
                method_07 = type.GetMethod("TickSpawnChildAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_07 == null) 
                            || (method_07.ReturnType != typeof(BehaveResult))))
                {
                    method_07 = null;
                }
                short_ATFSpawnChild = (method_07 != null);
            }
            if ((method_08 == null))
            {
                method_08 = type.GetMethod("ResetSpawnChildAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_08 == null) 
                            || (method_08.ReturnType != typeof(void))))
                {
                    method_08 = null;
                }
                short_ARFSpawnChild = (method_08 != null);
            }
            PropertyInfo property_2 = type.GetProperty("SpawnChildAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
            if ((property_2 != null))
            {
                if ((method_07 == null))
                {
                    method_07 = property_2.GetGetMethod();
                    prop_ATFSpawnChild = true;
                }
                if ((method_08 == null))
                {
                    method_08 = property_2.GetSetMethod();
                    prop_ARFSpawnChild = true;
                }
            }
            if ((method_06 != null))
            {
                if (short_AIFSpawnChild)
                {
                    this.SetInitForward(13, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_06))));
                }
                else
                {
                    this.SetInitForward(13, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_06))));
                }
            }
            if ((method_07 != null))
            {
                if (prop_ATFSpawnChild)
                {
                    this.SetTickForward(13, ((TickForwardProperty)(Delegate.CreateDelegate(typeof(TickForwardProperty), target, method_07))));
                }
                else
                {
                    if (short_ATFSpawnChild)
                    {
                        this.SetTickForward(13, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_07))));
                    }
                    else
                    {
                        this.SetTickForward(13, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_07))));
                    }
                }
            }
            if ((method_08 != null))
            {
                if (prop_ARFSpawnChild)
                {
                    this.SetResetForward(13, ((ResetForwardProperty)(Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method_08))));
                }
                else
                {
                    if (short_ARFSpawnChild)
                    {
                        this.SetResetForward(13, ((ResetForwardShort)(Delegate.CreateDelegate(typeof(ResetForwardShort), target, method_08))));
                    }
                    else
                    {
                        this.SetResetForward(13, ((ResetForward)(Delegate.CreateDelegate(typeof(ResetForward), target, method_08))));
                    }
                }
            }
            // The same lookup runs for ID 14 with the LookAtTargetAction suffix.
            MethodInfo method_09 = type.GetMethod("InitLookAtTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_AIFLookAtTarget = false;
            if (((method_09 == null) 
                        || (method_09.ReturnType != typeof(BehaveResult))))
            {
                method_09 = null;
            }
            MethodInfo method_10 = type.GetMethod("TickLookAtTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ATFLookAtTarget = false;
            bool prop_ATFLookAtTarget = false;
            if (((method_10 == null) 
                        || (method_10.ReturnType != typeof(BehaveResult))))
            {
                method_10 = null;
            }
            MethodInfo method_11 = type.GetMethod("ResetLookAtTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ARFLookAtTarget = false;
            bool prop_ARFLookAtTarget = false;
            if (((method_11 == null) 
                        || (method_11.ReturnType != typeof(void))))
            {
                method_11 = null;
            }
            if ((method_09 == null))
            {
                method_09 = type.GetMethod("InitLookAtTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_09 == null) 
                            || (method_09.ReturnType != typeof(BehaveResult))))
                {
                    method_09 = null;
                }
                short_AIFLookAtTarget = (method_09 != null);
            }
            if ((method_10 == null))
            {
                method_10 = type.GetMethod("TickLookAtTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_10 == null) 
                            || (method_10.ReturnType != typeof(BehaveResult))))
                {
                    method_10 = null;
                }
                short_ATFLookAtTarget = (method_10 != null);
            }
            if ((method_11 == null))
            {
                method_11 = type.GetMethod("ResetLookAtTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_11 == null) 
                            || (method_11.ReturnType != typeof(void))))
                {
                    method_11 = null;
                }
                short_ARFLookAtTarget = (method_11 != null);
            }
            PropertyInfo property_3 = type.GetProperty("LookAtTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
            if ((property_3 != null))
            {
                if ((method_10 == null))
                {
                    method_10 = property_3.GetGetMethod();
                    prop_ATFLookAtTarget = true;
                }
                if ((method_11 == null))
                {
                    method_11 = property_3.GetSetMethod();
                    prop_ARFLookAtTarget = true;
                }
            }
            if ((method_09 != null))
            {
                if (short_AIFLookAtTarget)
                {
                    this.SetInitForward(14, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_09))));
                }
                else
                {
                    this.SetInitForward(14, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_09))));
                }
            }
            if ((method_10 != null))
            {
                if (prop_ATFLookAtTarget)
                {
                    this.SetTickForward(14, ((TickForwardProperty)(Delegate.CreateDelegate(typeof(TickForwardProperty), target, method_10))));
                }
                else
                {
                    if (short_ATFLookAtTarget)
                    {
                        this.SetTickForward(14, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_10))));
                    }
                    else
                    {
                        this.SetTickForward(14, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_10))));
                    }
                }
            }
            if ((method_11 != null))
            {
                if (prop_ARFLookAtTarget)
                {
                    this.SetResetForward(14, ((ResetForwardProperty)(Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method_11))));
                }
                else
                {
                    if (short_ARFLookAtTarget)
                    {
                        this.SetResetForward(14, ((ResetForwardShort)(Delegate.CreateDelegate(typeof(ResetForwardShort), target, method_11))));
                    }
                    else
                    {
                        this.SetResetForward(14, ((ResetForward)(Delegate.CreateDelegate(typeof(ResetForward), target, method_11))));
                    }
                }
            }
            // The same lookup runs for ID 15 with the JumpTowardTargetAction suffix.
            MethodInfo method_12 = type.GetMethod("InitJumpTowardTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_AIFJumpTowardTarget = false;
            if (((method_12 == null) 
                        || (method_12.ReturnType != typeof(BehaveResult))))
            {
                method_12 = null;
            }
            MethodInfo method_13 = type.GetMethod("TickJumpTowardTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ATFJumpTowardTarget = false;
            bool prop_ATFJumpTowardTarget = false;
            if (((method_13 == null) 
                        || (method_13.ReturnType != typeof(BehaveResult))))
            {
                method_13 = null;
            }
            MethodInfo method_14 = type.GetMethod("ResetJumpTowardTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_ARFJumpTowardTarget = false;
            bool prop_ARFJumpTowardTarget = false;
            if (((method_14 == null) 
                        || (method_14.ReturnType != typeof(void))))
            {
                method_14 = null;
            }
            if ((method_12 == null))
            {
                method_12 = type.GetMethod("InitJumpTowardTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_12 == null) 
                            || (method_12.ReturnType != typeof(BehaveResult))))
                {
                    method_12 = null;
                }
                short_AIFJumpTowardTarget = (method_12 != null);
            }
            if ((method_13 == null))
            {
                method_13 = type.GetMethod("TickJumpTowardTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_13 == null) 
                            || (method_13.ReturnType != typeof(BehaveResult))))
                {
                    method_13 = null;
                }
                short_ATFJumpTowardTarget = (method_13 != null);
            }
            if ((method_14 == null))
            {
                method_14 = type.GetMethod("ResetJumpTowardTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_14 == null) 
                            || (method_14.ReturnType != typeof(void))))
                {
                    method_14 = null;
                }
                short_ARFJumpTowardTarget = (method_14 != null);
            }
            PropertyInfo property_4 = type.GetProperty("JumpTowardTargetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
            if ((property_4 != null))
            {
                if ((method_13 == null))
                {
                    method_13 = property_4.GetGetMethod();
                    prop_ATFJumpTowardTarget = true;
                }
                if ((method_14 == null))
                {
                    method_14 = property_4.GetSetMethod();
                    prop_ARFJumpTowardTarget = true;
                }
            }
            if ((method_12 != null))
            {
                if (short_AIFJumpTowardTarget)
                {
                    this.SetInitForward(15, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_12))));
                }
                else
                {
                    this.SetInitForward(15, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_12))));
                }
            }
            if ((method_13 != null))
            {
                if (prop_ATFJumpTowardTarget)
                {
                    this.SetTickForward(15, ((TickForwardProperty)(Delegate.CreateDelegate(typeof(TickForwardProperty), target, method_13))));
                }
                else
                {
                    if (short_ATFJumpTowardTarget)
                    {
                        this.SetTickForward(15, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_13))));
                    }
                    else
                    {
                        this.SetTickForward(15, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_13))));
                    }
                }
            }
            if ((method_14 != null))
            {
                if (prop_ARFJumpTowardTarget)
                {
                    this.SetResetForward(15, ((ResetForwardProperty)(Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method_14))));
                }
                else
                {
                    if (short_ARFJumpTowardTarget)
                    {
                        this.SetResetForward(15, ((ResetForwardShort)(Delegate.CreateDelegate(typeof(ResetForwardShort), target, method_14))));
                    }
                    else
                    {
                        this.SetResetForward(15, ((ResetForward)(Delegate.CreateDelegate(typeof(ResetForward), target, method_14))));
                    }
                }
            }
            // Decorators use a Decorator suffix instead of Action. Here the names are
            // InitDurationDecorator, TickDurationDecorator, ResetDurationDecorator and the
            // DurationDecorator property, registered under ID 19.
            MethodInfo method_15 = type.GetMethod("InitDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_DIFDuration = false;
            if (((method_15 == null) 
                        || (method_15.ReturnType != typeof(BehaveResult))))
            {
                method_15 = null;
            }
            MethodInfo method_16 = type.GetMethod("TickDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_DTFDuration = false;
            bool prop_DTFDuration = false;
            if (((method_16 == null) 
                        || (method_16.ReturnType != typeof(BehaveResult))))
            {
                method_16 = null;
            }
            MethodInfo method_17 = type.GetMethod("ResetDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_DRFDuration = false;
            bool prop_DRFDuration = false;
            if (((method_17 == null) 
                        || (method_17.ReturnType != typeof(void))))
            {
                method_17 = null;
            }
            if ((method_15 == null))
            {
                method_15 = type.GetMethod("InitDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_15 == null) 
                            || (method_15.ReturnType != typeof(BehaveResult))))
                {
                    method_15 = null;
                }
                short_DIFDuration = (method_15 != null);
            }
            if ((method_16 == null))
            {
                method_16 = type.GetMethod("TickDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_16 == null) 
                            || (method_16.ReturnType != typeof(BehaveResult))))
                {
                    method_16 = null;
                }
                short_DTFDuration = (method_16 != null);
            }
            if ((method_17 == null))
            {
                method_17 = type.GetMethod("ResetDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_17 == null) 
                            || (method_17.ReturnType != typeof(void))))
                {
                    method_17 = null;
                }
                short_DRFDuration = (method_17 != null);
            }
            PropertyInfo property_5 = type.GetProperty("DurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
            if ((property_5 != null))
            {
                if ((method_16 == null))
                {
                    method_16 = property_5.GetGetMethod();
                    prop_DTFDuration = true;
                }
                if ((method_17 == null))
                {
                    method_17 = property_5.GetSetMethod();
                    prop_DRFDuration = true;
                }
            }
            if ((method_15 != null))
            {
                if (short_DIFDuration)
                {
                    this.SetInitForward(19, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_15))));
                }
                else
                {
                    this.SetInitForward(19, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_15))));
                }
            }
            if ((method_16 != null))
            {
                if (prop_DTFDuration)
                {
                    this.SetTickForward(19, ((TickForwardProperty)(Delegate.CreateDelegate(typeof(TickForwardProperty), target, method_16))));
                }
                else
                {
                    if (short_DTFDuration)
                    {
                        this.SetTickForward(19, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_16))));
                    }
                    else
                    {
                        this.SetTickForward(19, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_16))));
                    }
                }
            }
            if ((method_17 != null))
            {
                if (prop_DRFDuration)
                {
                    this.SetResetForward(19, ((ResetForwardProperty)(Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method_17))));
                }
                else
                {
                    if (short_DRFDuration)
                    {
                        this.SetResetForward(19, ((ResetForwardShort)(Delegate.CreateDelegate(typeof(ResetForwardShort), target, method_17))));
                    }
                    else
                    {
                        this.SetResetForward(19, ((ResetForward)(Delegate.CreateDelegate(typeof(ResetForward), target, method_17))));
                    }
                }
            }
            // The same decorator lookup runs for ID 24 with the IfRandomDecorator suffix. It is
            // the last component, so after this block every slot group has been either bound or
            // left as it was.
            MethodInfo method_18 = type.GetMethod("InitIfRandomDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_DIFIfRandom = false;
            if (((method_18 == null) 
                        || (method_18.ReturnType != typeof(BehaveResult))))
            {
                method_18 = null;
            }
            MethodInfo method_19 = type.GetMethod("TickIfRandomDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_DTFIfRandom = false;
            bool prop_DTFIfRandom = false;
            if (((method_19 == null) 
                        || (method_19.ReturnType != typeof(BehaveResult))))
            {
                method_19 = null;
            }
            MethodInfo method_20 = type.GetMethod("ResetIfRandomDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                        typeof(Tree),
                        typeof(string),
                        typeof(float),
                        typeof(IAgent),
                        typeof(object)}, null);
            bool short_DRFIfRandom = false;
            bool prop_DRFIfRandom = false;
            if (((method_20 == null) 
                        || (method_20.ReturnType != typeof(void))))
            {
                method_20 = null;
            }
            if ((method_18 == null))
            {
                method_18 = type.GetMethod("InitIfRandomDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_18 == null) 
                            || (method_18.ReturnType != typeof(BehaveResult))))
                {
                    method_18 = null;
                }
                short_DIFIfRandom = (method_18 != null);
            }
            if ((method_19 == null))
            {
                method_19 = type.GetMethod("TickIfRandomDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_19 == null) 
                            || (method_19.ReturnType != typeof(BehaveResult))))
                {
                    method_19 = null;
                }
                short_DTFIfRandom = (method_19 != null);
            }
            if ((method_20 == null))
            {
                method_20 = type.GetMethod("ResetIfRandomDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(Tree)}, null);
                if (((method_20 == null) 
                            || (method_20.ReturnType != typeof(void))))
                {
                    method_20 = null;
                }
                short_DRFIfRandom = (method_20 != null);
            }
            PropertyInfo property_6 = type.GetProperty("IfRandomDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
            if ((property_6 != null))
            {
                if ((method_19 == null))
                {
                    method_19 = property_6.GetGetMethod();
                    prop_DTFIfRandom = true;
                }
                if ((method_20 == null))
                {
                    method_20 = property_6.GetSetMethod();
                    prop_DRFIfRandom = true;
                }
            }
            if ((method_18 != null))
            {
                if (short_DIFIfRandom)
                {
                    this.SetInitForward(24, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_18))));
                }
                else
                {
                    this.SetInitForward(24, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_18))));
                }
            }
            if ((method_19 != null))
            {
                if (prop_DTFIfRandom)
                {
                    this.SetTickForward(24, ((TickForwardProperty)(Delegate.CreateDelegate(typeof(TickForwardProperty), target, method_19))));
                }
                else
                {
                    if (short_DTFIfRandom)
                    {
                        this.SetTickForward(24, ((TickForwardShort)(Delegate.CreateDelegate(typeof(TickForwardShort), target, method_19))));
                    }
                    else
                    {
                        this.SetTickForward(24, ((TickForward)(Delegate.CreateDelegate(typeof(TickForward), target, method_19))));
                    }
                }
            }
            if ((method_20 != null))
            {
                if (prop_DRFIfRandom)
                {
                    this.SetResetForward(24, ((ResetForwardProperty)(Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method_20))));
                }
                else
                {
                    if (short_DRFIfRandom)
                    {
                        this.SetResetForward(24, ((ResetForwardShort)(Delegate.CreateDelegate(typeof(ResetForwardShort), target, method_20))));
                    }
                    else
                    {
                        this.SetResetForward(24, ((ResetForward)(Delegate.CreateDelegate(typeof(ResetForward), target, method_20))));
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Clears all 56 forward slots of the seven components. Afterwards TickAgent and ResetAgent go
    /// to the agent for every ID until forwards are registered again.
    /// </summary>
    public override void ResetForwards()
    {
        this.AIFStartAnimation = null;
        this.AIFSStartAnimation = null;
        this.ATFStartAnimation = null;
        this.ATFSStartAnimation = null;
        this.ATFPStartAnimation = null;
        this.ARFStartAnimation = null;
        this.ARFSStartAnimation = null;
        this.ARFPStartAnimation = null;
        this.AIFAttack = null;
        this.AIFSAttack = null;
        this.ATFAttack = null;
        this.ATFSAttack = null;
        this.ATFPAttack = null;
        this.ARFAttack = null;
        this.ARFSAttack = null;
        this.ARFPAttack = null;
        this.AIFSpawnChild = null;
        this.AIFSSpawnChild = null;
        this.ATFSpawnChild = null;
        this.ATFSSpawnChild = null;
        this.ATFPSpawnChild = null;
        this.ARFSpawnChild = null;
        this.ARFSSpawnChild = null;
        this.ARFPSpawnChild = null;
        this.AIFLookAtTarget = null;
        this.AIFSLookAtTarget = null;
        this.ATFLookAtTarget = null;
        this.ATFSLookAtTarget = null;
        this.ATFPLookAtTarget = null;
        this.ARFLookAtTarget = null;
        this.ARFSLookAtTarget = null;
        this.ARFPLookAtTarget = null;
        this.AIFJumpTowardTarget = null;
        this.AIFSJumpTowardTarget = null;
        this.ATFJumpTowardTarget = null;
        this.ATFSJumpTowardTarget = null;
        this.ATFPJumpTowardTarget = null;
        this.ARFJumpTowardTarget = null;
        this.ARFSJumpTowardTarget = null;
        this.ARFPJumpTowardTarget = null;
        this.DIFDuration = null;
        this.DIFSDuration = null;
        this.DTFDuration = null;
        this.DTFSDuration = null;
        this.DTFPDuration = null;
        this.DRFDuration = null;
        this.DRFSDuration = null;
        this.DRFPDuration = null;
        this.DIFIfRandom = null;
        this.DIFSIfRandom = null;
        this.DTFIfRandom = null;
        this.DTFSIfRandom = null;
        this.DTFPIfRandom = null;
        this.DRFIfRandom = null;
        this.DRFSIfRandom = null;
        this.DRFPIfRandom = null;
    }
    
    #region Tree Logic
    /// <summary>
    /// Root sequence. It ticks the child chosen by idx0, turns a child Success into Running and
    /// moves on, and returns Success after the fourth child succeeds. A child Failure resets the
    /// sequence and fails it, while a Running child keeps idx0 so the same child resumes. Example:
    /// if every child succeeds at once, four calls return Running, Running, Running, then Success.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        // Marks the root as ticked so that Reset0 will actually reset it.
        this.rst0 = true;
        BehaveResult result;
        switch (this.idx0)
        {
            case 0:
                result = this.Tick7(agent, sender, data);
                break;
            case 1:
                result = this.Tick5(agent, sender, data);
                break;
            case 2:
                result = this.Tick8(agent, sender, data);
                break;
            case 3:
                result = this.Tick10(agent, sender, data);
                break;
            // idx0 only takes values 0 through 4 here, and reaching 4 resets it to 0 at once. An
            // out-of-range index is answered with a reset and Success instead of ticking a child.
            default:
                this.Reset0(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                this.idx0 = (this.idx0 + 1);
                // With four children, idx0 reaching 4 means that Tick10, the last child, has just
                // succeeded.
                if ((this.idx0 >= 4))
                {
                    this.Reset0(agent, sender, data);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                this.Reset0(agent, sender, data);
                return BehaveResult.Failure;
            // Running and any other value leave idx0 and the child's state as they are, so the
            // next call ticks the same child.
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the root and all four children in order. Each child reset is guarded by its own rst
    /// flag. Example: if Tick8 fails, it resets itself; Reset0 then finds Reset7, Reset5 and Reset8
    /// already reset and Reset10 never ticked, so all four return at once.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        if ((this.rst0 == false))
        {
            return;
        }
        // idx0 goes back to 0, so the next Tick starts the sequence again with the priority
        // selector in Tick7.
        this.idx0 = 0;
        this.Reset7(agent, sender, data);
        this.Reset5(agent, sender, data);
        this.Reset8(agent, sender, data);
        this.Reset10(agent, sender, data);
        this.rst0 = false;
    }
    
    /// <summary>
    /// Leaf for component 6 with an empty string and float 0. Success and Failure both reset the
    /// leaf before being returned, and Running is passed up unchanged.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        this.rst1 = true;
        // The node calls TickAgent on sender, not on this, so dispatch uses the forwards of
        // whichever tree is running this logic.
        BehaveResult result = sender.TickAgent(agent, 6, this.init1, sender, string.Empty, 0f, data);
        // Written on the sender right after the dispatch. When this tree is the sender, the setter
        // also updates lastTicked.
        sender.LastTickedAction = 6;
        // Example: a Running result sets init1 to false, so the next tick resumes without running
        // the init forward again. Success or Failure leaves it true, and Reset1 also sets it true.
        this.init1 = (result != BehaveResult.Running);
        if ((result == BehaveResult.Success))
        {
            this.Reset1(agent, sender, data);
            return BehaveResult.Success;
        }
        if ((result == BehaveResult.Failure))
        {
            this.Reset1(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Acts only if the leaf was ticked since its last reset. It restores init1 and sends
    /// ResetAgent with the same ID and parameters the tick used, so a full reset forward sees the
    /// values its tick saw.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if ((this.rst1 == false))
        {
            return;
        }
        this.init1 = true;
        sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
        this.rst1 = false;
    }
    
    /// <summary>
    /// Leaf for component 15 with the string "jump" and float 2. It uses the same init and reset
    /// handling as Tick1 and runs only under the decorator in Tick9.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        this.rst2 = true;
        BehaveResult result = sender.TickAgent(agent, 15, this.init2, sender, "jump", 2f, data);
        sender.LastTickedAction = 15;
        this.init2 = (result != BehaveResult.Running);
        if ((result == BehaveResult.Success))
        {
            this.Reset2(agent, sender, data);
            return BehaveResult.Success;
        }
        if ((result == BehaveResult.Failure))
        {
            this.Reset2(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets Tick2 and sends ResetAgent with the same "jump" and 2 parameters that the tick used.
    /// </summary>
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if ((this.rst2 == false))
        {
            return;
        }
        this.init2 = true;
        sender.ResetAgent(agent, 15, sender, "jump", 2f, data);
        this.rst2 = false;
    }
    
    /// <summary>
    /// Leaf for component 1 with the string "jump" and float 0. It is reached only through Tick7,
    /// when idx7 is 3.
    /// </summary>
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        this.rst3 = true;
        BehaveResult result = sender.TickAgent(agent, 1, this.init3, sender, "jump", 0f, data);
        sender.LastTickedAction = 1;
        this.init3 = (result != BehaveResult.Running);
        if ((result == BehaveResult.Success))
        {
            this.Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        if ((result == BehaveResult.Failure))
        {
            this.Reset3(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if ((this.rst3 == false))
        {
            return;
        }
        this.init3 = true;
        sender.ResetAgent(agent, 1, sender, "jump", 0f, data);
        this.rst3 = false;
    }
    
    /// <summary>
    /// Component 1 again, this time with the string "taunt", reached through Tick7 when idx7 is 4.
    /// Tick3 and Tick4 share one set of forwards and differ only in stringParameter. Only a
    /// full-signature forward can tell the two leaves apart, because the short, property and
    /// agent.Tick paths do not receive the string.
    /// </summary>
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        this.rst4 = true;
        BehaveResult result = sender.TickAgent(agent, 1, this.init4, sender, "taunt", 0f, data);
        sender.LastTickedAction = 1;
        this.init4 = (result != BehaveResult.Running);
        if ((result == BehaveResult.Success))
        {
            this.Reset4(agent, sender, data);
            return BehaveResult.Success;
        }
        if ((result == BehaveResult.Failure))
        {
            this.Reset4(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if ((this.rst4 == false))
        {
            return;
        }
        this.init4 = true;
        sender.ResetAgent(agent, 1, sender, "taunt", 0f, data);
        this.rst4 = false;
    }
    
    /// <summary>
    /// Leaf for component 13 with the string "MobsPrefabs/Spider" and float 5. It is the second
    /// child of the root sequence and runs after the priority selector succeeds.
    /// </summary>
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        this.rst5 = true;
        BehaveResult result = sender.TickAgent(agent, 13, this.init5, sender, "MobsPrefabs/Spider", 5f, data);
        sender.LastTickedAction = 13;
        this.init5 = (result != BehaveResult.Running);
        if ((result == BehaveResult.Success))
        {
            this.Reset5(agent, sender, data);
            return BehaveResult.Success;
        }
        if ((result == BehaveResult.Failure))
        {
            this.Reset5(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if ((this.rst5 == false))
        {
            return;
        }
        this.init5 = true;
        sender.ResetAgent(agent, 13, sender, "MobsPrefabs/Spider", 5f, data);
        this.rst5 = false;
    }
    
    /// <summary>
    /// Leaf for component 14 with an empty string and float 0.5. It runs only as the child of the
    /// Duration decorator in Tick8.
    /// </summary>
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        this.rst6 = true;
        BehaveResult result = sender.TickAgent(agent, 14, this.init6, sender, string.Empty, 0.5f, data);
        sender.LastTickedAction = 14;
        this.init6 = (result != BehaveResult.Running);
        if ((result == BehaveResult.Success))
        {
            this.Reset6(agent, sender, data);
            return BehaveResult.Success;
        }
        if ((result == BehaveResult.Failure))
        {
            this.Reset6(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    private void Reset6(IAgent agent, Tree sender, object data)
    {
        if ((this.rst6 == false))
        {
            return;
        }
        this.init6 = true;
        sender.ResetAgent(agent, 14, sender, string.Empty, 0.5f, data);
        this.rst6 = false;
    }
    
    /// <summary>
    /// Priority selector between the two component-1 leaves. On a first tick it calls
    /// agent.SelectTopPriority with the options 0 and 2, maps PriorityOutput1 to Tick3 and
    /// PriorityOutput2 to Tick4, and fails for any other answer. The chosen child's result is
    /// returned as it is.
    /// </summary>
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        this.rst7 = true;
        // init7 is false only after a Running result, by which point idx7 is already 3 or 4, so
        // the stored branch is resumed.
        if ((this.init7 == true))
        {
            BLBehaviourLibraryEpic.PriorityType priority = ((BLBehaviourLibraryEpic.PriorityType)(agent.SelectTopPriority(sender, new int[] {
                            0,
                            2})));
            switch (priority)
            {
                case BLBehaviourLibraryEpic.PriorityType.PriorityOutput1:
                    this.idx7 = 3;
                    break;
                case BLBehaviourLibraryEpic.PriorityType.PriorityOutput2:
                    this.idx7 = 4;
                    break;
                // Unknown and every other answer fail without changing idx7 or init7. The Failure
                // still reaches Tick0, and its Reset0 calls Reset7 because rst7 was already set
                // above.
                case BLBehaviourLibraryEpic.PriorityType.Unknown:
                    return BehaveResult.Failure;
                default:
                    return BehaveResult.Failure;
            }
        }
        // Failure is the default if idx7 matches neither branch.
        BehaveResult result = BehaveResult.Failure;
        switch (this.idx7)
        {
            case 3:
                result = this.Tick3(agent, sender, data);
                break;
            case 4:
                result = this.Tick4(agent, sender, data);
                break;
        }
        switch (result)
        {
            case BehaveResult.Success:
                this.Reset7(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset7(agent, sender, data);
                return BehaveResult.Failure;
            // Clearing init7 skips the priority query on the next tick. A change in the agent's
            // priorities therefore does not switch branches until this node is reset.
            case BehaveResult.Running:
                this.init7 = false;
                return BehaveResult.Running;
            default:
                return BehaveResult.Failure;
        }
    }
    
    /// <summary>
    /// Returns the selector to its unselected state, with init7 true and idx7 at 0, and resets both
    /// leaves. Only the leaf that was ticked has its rst flag set and does any work.
    /// </summary>
    private void Reset7(IAgent agent, Tree sender, object data)
    {
        if ((this.rst7 == false))
        {
            return;
        }
        this.init7 = true;
        this.idx7 = 0;
        this.Reset3(agent, sender, data);
        this.Reset4(agent, sender, data);
        this.rst7 = false;
    }
    
    /// <summary>
    /// Duration decorator (ID 19, float 0.5) around the Tick6 leaf. A decorator Success passes the
    /// child's result through, and a decorator Failure resets the node and counts as Success for
    /// the parent. While the decorator is Running, the child is ticked on each call and restarted
    /// whenever it finishes, and the node stays Running.
    /// </summary>
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        this.rst8 = true;
        // init8 is true only on the first tick after a reset, so the decorator's init forward runs
        // once per run.
        BehaveResult result = sender.TickAgent(agent, 19, this.init8, sender, string.Empty, 0.5f, data);
        sender.LastTickedDecorator = 19;
        switch (result)
        {
            case BehaveResult.Success:
                // The child is ticked in the same call as the decorator. Its Success or Failure
                // also ends and resets the decorator.
                switch (this.Tick6(agent, sender, data))
                {
                    case BehaveResult.Success:
                        this.Reset8(agent, sender, data);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        this.Reset8(agent, sender, data);
                        return BehaveResult.Failure;
                    default:
                        this.init8 = false;
                        return BehaveResult.Running;
                }
            // Example: if the decorator fails on its first tick, Tick6 is never ticked and Reset8
            // sends ResetAgent for ID 19. Reset6 returns at once, and Tick0 treats the result as
            // Success and moves on to Tick10 on the next call.
            case BehaveResult.Failure:
                this.Reset8(agent, sender, data);
                return BehaveResult.Success;
            // For Running or any other decorator result, the child resets itself when it finishes,
            // so the Reset6 call below finds rst6 false. Either way, the child's next tick starts
            // with init6 true.
            default:
                switch (this.Tick6(agent, sender, data))
                {
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        this.Reset6(agent, sender, data);
                        break;
                }
                this.init8 = false;
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the decorator with the parameters its tick used and then resets the child. Both steps
    /// are skipped when the node was not ticked since its last reset.
    /// </summary>
    private void Reset8(IAgent agent, Tree sender, object data)
    {
        if ((this.rst8 == false))
        {
            return;
        }
        this.init8 = true;
        sender.ResetAgent(agent, 19, sender, string.Empty, 0.5f, data);
        this.Reset6(agent, sender, data);
        this.rst8 = false;
    }
    
    /// <summary>
    /// Same decorator shape as Tick8, but ID 19 gets float 0.8 and the child is the Tick2 leaf. It
    /// is the first step of the Tick11 sequence.
    /// </summary>
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        this.rst9 = true;
        BehaveResult result = sender.TickAgent(agent, 19, this.init9, sender, string.Empty, 0.8f, data);
        sender.LastTickedDecorator = 19;
        switch (result)
        {
            case BehaveResult.Success:
                switch (this.Tick2(agent, sender, data))
                {
                    case BehaveResult.Success:
                        this.Reset9(agent, sender, data);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        this.Reset9(agent, sender, data);
                        return BehaveResult.Failure;
                    default:
                        this.init9 = false;
                        return BehaveResult.Running;
                }
            // Turning this Failure into Success lets Tick11 move on to the Tick1 leaf without
            // Tick2 having run.
            case BehaveResult.Failure:
                this.Reset9(agent, sender, data);
                return BehaveResult.Success;
            default:
                switch (this.Tick2(agent, sender, data))
                {
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        this.Reset2(agent, sender, data);
                        break;
                }
                this.init9 = false;
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets decorator 19 with float 0.8 and then the Tick2 leaf, each only if it was ticked since
    /// its last reset.
    /// </summary>
    private void Reset9(IAgent agent, Tree sender, object data)
    {
        if ((this.rst9 == false))
        {
            return;
        }
        this.init9 = true;
        sender.ResetAgent(agent, 19, sender, string.Empty, 0.8f, data);
        this.Reset2(agent, sender, data);
        this.rst9 = false;
    }
    
    /// <summary>
    /// IfRandom decorator (ID 24, float 0.5) around the Tick11 sequence, with the same result rules
    /// as Tick8. A decorator Failure skips the whole sequence and counts as Success, which also
    /// completes the root sequence because Tick10 is its last child.
    /// </summary>
    private BehaveResult Tick10(IAgent agent, Tree sender, object data)
    {
        this.rst10 = true;
        BehaveResult result = sender.TickAgent(agent, 24, this.init10, sender, string.Empty, 0.5f, data);
        sender.LastTickedDecorator = 24;
        switch (result)
        {
            case BehaveResult.Success:
                switch (this.Tick11(agent, sender, data))
                {
                    case BehaveResult.Success:
                        this.Reset10(agent, sender, data);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        this.Reset10(agent, sender, data);
                        return BehaveResult.Failure;
                    default:
                        this.init10 = false;
                        return BehaveResult.Running;
                }
            case BehaveResult.Failure:
                this.Reset10(agent, sender, data);
                return BehaveResult.Success;
            // While the decorator is Running, the sequence keeps being ticked. A sequence that
            // finishes is restarted from Tick9 on the next call.
            default:
                switch (this.Tick11(agent, sender, data))
                {
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        this.Reset11(agent, sender, data);
                        break;
                }
                this.init10 = false;
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets decorator 24 and then the sequence, which in turn resets Tick9 and Tick1.
    /// </summary>
    private void Reset10(IAgent agent, Tree sender, object data)
    {
        if ((this.rst10 == false))
        {
            return;
        }
        this.init10 = true;
        sender.ResetAgent(agent, 24, sender, string.Empty, 0.5f, data);
        this.Reset11(agent, sender, data);
        this.rst10 = false;
    }
    
    /// <summary>
    /// Two-step sequence: Tick9 first, then Tick1. A Success from the first step returns Running,
    /// so Tick1 runs on the next call. A Success from Tick1 completes and resets the sequence, and
    /// any Failure resets it and fails.
    /// </summary>
    private BehaveResult Tick11(IAgent agent, Tree sender, object data)
    {
        this.rst11 = true;
        BehaveResult result;
        switch (this.idx11)
        {
            case 0:
                result = this.Tick9(agent, sender, data);
                break;
            case 1:
                result = this.Tick1(agent, sender, data);
                break;
            // An idx11 past the last step resets the sequence and returns Success.
            default:
                this.Reset11(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                this.idx11 = (this.idx11 + 1);
                // Example: Tick9 succeeds while idx11 is 0, so idx11 becomes 1 and Running is
                // returned. When Tick1 later succeeds, idx11 becomes 2, which meets the limit, and
                // the sequence ends with Success.
                if ((this.idx11 >= 2))
                {
                    this.Reset11(agent, sender, data);
                    return BehaveResult.Success;
                }
                if (((this.idx11 - 1) 
                            == 1))
                {
                    return this.Tick11(agent, sender, data);
                }
                return BehaveResult.Running;
            // A Failure from either step resets both steps through Reset11, so a later run starts
            // again at Tick9.
            case BehaveResult.Failure:
                this.Reset11(agent, sender, data);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Puts idx11 back to 0 and resets both steps. Each step acts only if it was ticked since its
    /// own last reset.
    /// </summary>
    private void Reset11(IAgent agent, Tree sender, object data)
    {
        if ((this.rst11 == false))
        {
            return;
        }
        this.idx11 = 0;
        this.Reset9(agent, sender, data);
        this.Reset1(agent, sender, data);
        this.rst11 = false;
    }
    #endregion
}
