/*
 * Runs one fixed behaviour tree as a hand-written state machine. Tick enters Tick0, a four-step
 * sequence. Its steps call the numbered Tick methods below, and each leaf or decorator sends its
 * work back through sender.TickAgent with a numeric ID and fixed string and float parameters.
 * TickAgent looks up the delegates stored for that ID. It calls the init delegate when init is
 * true, then one tick delegate, and falls back to agent.Tick when no tick delegate is stored. The
 * slots are filled through the SetInitForward, SetTickForward and SetResetForward overloads, which
 * ReflectForwards calls after finding public methods or properties on the agent by name. Each node
 * keeps its own idx, init and rst fields, and each numbered Reset method clears its node only if
 * its rst flag shows it ran since the last reset.
 */
using Behave.Runtime;

/// <summary>
/// Serves seven IDs: 13, 1, 15, 14 and 6 are ticked as actions and 19 and 24 as decorators. Each ID
/// has eight delegate slots, and every ID-keyed method in this class switches over exactly these
/// seven values.
/// </summary>
public class BTBehaviourLibraryEpicC0T23 : Tree
{
    /// <summary>
    /// Stamped from Resources.Time at the start of every public Tick and reported through
    /// LastTickTime.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Written by both the LastTickedAction and LastTickedDecorator setters, so it holds whichever
    /// kind of node was recorded most recently.
    /// </summary>
    private int lastTicked;
    private int activeComponent = -1;
    /// <summary>
    /// Holds the ID only while a TickAgent or ResetAgent call runs. Every return path in those
    /// methods puts it back to -1, so a delegate can read ActiveID to learn which ID invoked it.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// Public Reset sets both last-ticked fields back to Unknown. Only the property setters change
    /// them otherwise.
    /// </summary>
    private BLBehaviourLibraryEpic.ActionType lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
    private BLBehaviourLibraryEpic.DecoratorType lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
    /// <summary>
    /// Copied from the sender's ActiveContext at each Tick and cleared to Unknown by Reset, so
    /// between runs it reports Unknown.
    /// </summary>
    private BLBehaviourLibraryEpic.ContextType activeContext;
    /// <summary>
    /// Keeps the init flag from the latest TickAgent call for TickInit. ResetAgent leaves it
    /// unchanged.
    /// </summary>
    private bool m_Init = false;

    /// <summary>
    /// Each ID has a block of eight slots with one fixed layout. Two slots hold init delegates, of
    /// types TickForward and TickForwardShort. Three slots hold tick delegates, of types
    /// TickForward, TickForwardShort and TickForwardProperty. Three slots hold reset delegates, of
    /// types ResetForward, ResetForwardShort and ResetForwardProperty. The setters keep at most one
    /// non-null slot within each of those groups.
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
    /// The blocks for IDs 19 and 24 follow the same eight-slot layout. The tree ticks these IDs as
    /// decorators, through Tick6, Tick7 and Tick8.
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
    
    internal BTBehaviourLibraryEpicC0T23(IAgent agent, bool reflectAgent)
    {
        // Core.Init runs before the base Init and before reflection, in the same order as in the
        // parameterless constructor.
        Core.Init();

        Init(agent);

        // When reflectAgent is false, no slot is filled. Every ID then falls through to agent.Tick
        // and agent.Reset until delegates are registered by hand.
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Chains to the two-argument constructor with reflectAgent true, so the agent's matching
    /// methods are bound at construction.
    /// </summary>
    internal BTBehaviourLibraryEpicC0T23(IAgent agent) : this(agent, true)
    {
    }
    
    /// <summary>
    /// Skips both Init and ReflectForwards. All 56 delegate slots stay null, so each node call
    /// reaches the agent passed to TickAgent at tick time.
    /// </summary>
    internal BTBehaviourLibraryEpicC0T23()
    {
        Core.Init();
    }

	#region Tree
	/// <summary>
	/// Exposes the stored enum as its integer value. The value is what Tick copied from the sender,
	/// not a context this tree computes itself.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Fixed at 3 and not backed by any field, so it does not change at run time.
	/// </summary>
	public override float Frequency { get { return 3f; } }
    public override int ActiveID { get { return activeID; } }
    public override int LastTicked { get { return lastTicked; } }
    /// <summary>
    /// The setter also copies the value into lastTicked. For example, Tick1 writes 13 here on the
    /// sender, so afterwards LastTickedAction and LastTicked both read 13 until the next write.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return (int)lastTickedAction;
        }
        set
        {
            lastTickedAction = (BLBehaviourLibraryEpic.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }

    /// <summary>
    /// Works like LastTickedAction but for decorators. After Tick6 writes 19, LastTicked reads 19
    /// even though LastTickedAction still holds the previous action.
    /// </summary>
    public override int LastTickedDecorator
    {
        get
        {
            return (int)lastTickedDecorator;
        }
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryEpic.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }

    public override float LastTickTime { get { return lastTickTime; } }

    /// <summary>
    /// Returns a constant string, and ToString below returns the same value.
    /// </summary>
    public override string Name
    {
        get { return "EPIC.ShivaSpecialAttack"; }
    }
    
    public override string ToString()
    {
        return Name;
    }
    
    public override int ActiveComponent { get { return activeComponent; } }
    /// <summary>
    /// Reports the init flag of the most recent TickAgent call, which stays set after that call has
    /// returned.
    /// </summary>
    public override bool TickInit { get { return m_Init; } }
    public override int DataSize { get { return 111; } }
    public override bool DebugAvailable { get { return false; } }

    public override object AssetData { get { return null; } }
    
    public override object ActiveAssetComponent { get { return null; } }
    
    public override object ActiveReferenceTree { get { return null; } }
	#endregion
	#region methods
    /// <summary>
    /// Entry point for one evaluation. It records the context and time, runs the root sequence
    /// once, and resets the whole tree when the run finishes and this tree is its own sender.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // Copied before Tick0 runs, so every node and delegate ticked below sees the sender's
        // context through ActiveContext.
        activeContext = (BLBehaviourLibraryEpic.ContextType)sender.ActiveContext;
        // Stamped before any node runs, so LastTickTime marks the start of this tick rather than
        // its end.
        lastTickTime = Resources.Time;
        BehaveResult r = Tick0(agent, sender, data);
        // Running leaves all node state in place so the next Tick resumes where this one stopped.
        // A Success or Failure triggers a full Reset only when this tree is its own sender; when
        // another tree is the sender, no reset happens here.
        if (r != BehaveResult.Running && sender == this) { Reset(agent, sender, data); }
        return r;
    }
    
    /// <summary>
    /// Clears the recorded action, decorator and context, then resets the root. Reset0 returns at
    /// once if the tree has not ticked since its last reset, so calling this twice costs nothing.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
		lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryEpic.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
    /// <summary>
    /// Dispatches one node call for the given ID. When init is true, the init delegate runs first,
    /// and a Failure from it ends the call. One tick delegate then runs and its result is returned.
    /// If the ID is unknown or has no tick delegate, agent.Tick decides the result instead.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Set before any delegate runs so that ActiveID is correct inside the delegate. It is
        // cleared again on each return path below.
        activeID = id;
        m_Init = init;
        BehaveResult r;
        // Each case follows the same pattern. Only the ID, and the fixed string and float that the
        // tree passes in with it, differ.
        switch (id)
        {
            // ID 13 is sent only by Tick1, with "MobsPrefabs/DragonBat" and 5.
            case 13:
                // The full-signature init delegate is preferred and the short one is used only if
                // the full slot is empty. Only Failure stops here; Success or Running from init
                // falls through to the tick delegate in the same call.
                if (init)
                {
                    if (AIFSpawnChild != null)
                    {
                        if (AIFSpawnChild(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                    }
                    else if (AIFSSpawnChild != null) { if (AIFSSpawnChild(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                }
                // Tick delegates are tried in a fixed order: full, then short, then property. The
                // property getter takes no arguments, so the string, float, agent and data are not
                // passed to it.
                if (ATFSpawnChild != null) { r = ATFSpawnChild(sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
                if (ATFSSpawnChild != null) { r = ATFSSpawnChild(sender); activeID = -1; return r; }
                if (ATFPSpawnChild != null) { r = ATFPSpawnChild(); activeID = -1; return r; }
                // Reached when no tick delegate is stored for ID 13. Even if an init delegate has
                // just run, control continues to agent.Tick below, so both the init delegate and
                // the agent run in this call.
                break;
            // ID 1 is sent only by Tick5, with "Jump" and 0.
            case 1:
                if (init)
                {
                    if (AIFStartAnimation != null)
                    {
                        if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                    }
                    else if (AIFSStartAnimation != null) { if (AIFSStartAnimation(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                }
                if (ATFStartAnimation != null) { r = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
                if (ATFSStartAnimation != null) { r = ATFSStartAnimation(sender); activeID = -1; return r; }
                if (ATFPStartAnimation != null) { r = ATFPStartAnimation(); activeID = -1; return r; }
                break;
            // ID 15 is sent only by Tick3, with "Jump" and 2.
            case 15:
                if (init)
                {
                    if (AIFJumpTowardTarget != null)
                    {
                        if (AIFJumpTowardTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                    }
                    else if (AIFSJumpTowardTarget != null) { if (AIFSJumpTowardTarget(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                }
                if (ATFJumpTowardTarget != null) { r = ATFJumpTowardTarget(sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
                if (ATFSJumpTowardTarget != null) { r = ATFSJumpTowardTarget(sender); activeID = -1; return r; }
                if (ATFPJumpTowardTarget != null) { r = ATFPJumpTowardTarget(); activeID = -1; return r; }
                break;
            // ID 14 is sent only by Tick2, with an empty string and 0.5.
            case 14:
                if (init)
                {
                    if (AIFLookAtTarget != null)
                    {
                        if (AIFLookAtTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                    }
                    else if (AIFSLookAtTarget != null) { if (AIFSLookAtTarget(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                }
                if (ATFLookAtTarget != null) { r = ATFLookAtTarget(sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
                if (ATFSLookAtTarget != null) { r = ATFSLookAtTarget(sender); activeID = -1; return r; }
                if (ATFPLookAtTarget != null) { r = ATFPLookAtTarget(); activeID = -1; return r; }
                break;
            // ID 6 is sent only by Tick4, with an empty string and 0.
            case 6:
                if (init)
                {
                    if (AIFAttack != null)
                    {
                        if (AIFAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                    }
                    else if (AIFSAttack != null) { if (AIFSAttack(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                }
                if (ATFAttack != null) { r = ATFAttack(sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
                if (ATFSAttack != null) { r = ATFSAttack(sender); activeID = -1; return r; }
                if (ATFPAttack != null) { r = ATFPAttack(); activeID = -1; return r; }
                break;
            // ID 19 is sent by two decorators: Tick6 with 0.5 and Tick7 with 0.8. One set of
            // delegates serves both, and inside them floatParameter is the only argument that
            // tells the two apart.
            case 19:
                if (init)
                {
                    if (DIFDuration != null)
                    {
                        if (DIFDuration(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                    }
                    else if (DIFSDuration != null) { if (DIFSDuration(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                }
                if (DTFDuration != null) { r = DTFDuration(sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
                if (DTFSDuration != null) { r = DTFSDuration(sender); activeID = -1; return r; }
                if (DTFPDuration != null) { r = DTFPDuration(); activeID = -1; return r; }
                break;
            // ID 24 is sent only by Tick8, with an empty string and 0.5.
            case 24:
                if (init)
                {
                    if (DIFIfRandom != null)
                    {
                        if (DIFIfRandom(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; }
                    }
                    else if (DIFSIfRandom != null) { if (DIFSIfRandom(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                }
                if (DTFIfRandom != null) { r = DTFIfRandom(sender, stringParameter, floatParameter, agent, data); activeID = -1; return r; }
                if (DTFSIfRandom != null) { r = DTFSIfRandom(sender); activeID = -1; return r; }
                if (DTFPIfRandom != null) { r = DTFPIfRandom(); activeID = -1; return r; }
                break;
        }
        // Fallback for unmatched IDs and empty tick slots. The agent receives only sender and
        // init, not the string, float or data arguments.
        r = agent.Tick(sender, init);
        activeID = -1;
        return r;
    }

    /// <summary>
    /// Mirrors TickAgent for resets. The first stored reset delegate for the ID runs, tried in the
    /// order full, short, property. Otherwise agent.Reset(sender) runs. Nothing is returned, and
    /// m_Init is left untouched.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        switch (id)
        {
            case 13:
                if (ARFSpawnChild != null) { ARFSpawnChild(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSSpawnChild != null) { ARFSSpawnChild(sender); activeID = -1; return; }
                // The property form is reset by assigning BehaveResult.Success through the
                // property setter.
                if (ARFPSpawnChild != null) { ARFPSpawnChild(BehaveResult.Success); activeID = -1; return; }
                break;
            case 1:
                if (ARFStartAnimation != null) { ARFStartAnimation(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSStartAnimation != null) { ARFSStartAnimation(sender); activeID = -1; return; }
                if (ARFPStartAnimation != null) { ARFPStartAnimation(BehaveResult.Success); activeID = -1; return; }
                break;
            case 15:
                if (ARFJumpTowardTarget != null) { ARFJumpTowardTarget(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSJumpTowardTarget != null) { ARFSJumpTowardTarget(sender); activeID = -1; return; }
                if (ARFPJumpTowardTarget != null) { ARFPJumpTowardTarget(BehaveResult.Success); activeID = -1; return; }
                break;
            case 14:
                if (ARFLookAtTarget != null) { ARFLookAtTarget(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSLookAtTarget != null) { ARFSLookAtTarget(sender); activeID = -1; return; }
                if (ARFPLookAtTarget != null) { ARFPLookAtTarget(BehaveResult.Success); activeID = -1; return; }
                break;
            case 6:
                if (ARFAttack != null) { ARFAttack(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSAttack != null) { ARFSAttack(sender); activeID = -1; return; }
                if (ARFPAttack != null) { ARFPAttack(BehaveResult.Success); activeID = -1; return; }
                break;
            // ID 19 resets arrive from both Reset6 and Reset7, told apart only by the 0.5 or 0.8
            // float.
            case 19:
                if (DRFDuration != null) { DRFDuration(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (DRFSDuration != null) { DRFSDuration(sender); activeID = -1; return; }
                if (DRFPDuration != null) { DRFPDuration(BehaveResult.Success); activeID = -1; return; }
                break;
            case 24:
                if (DRFIfRandom != null) { DRFIfRandom(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (DRFSIfRandom != null) { DRFSIfRandom(sender); activeID = -1; return; }
                if (DRFPIfRandom != null) { DRFPIfRandom(BehaveResult.Success); activeID = -1; return; }
                break;
        }
        // Fallback when the ID has no reset delegate. As in TickAgent, only sender is passed on.
        agent.Reset(sender);
        activeID = -1;
    }

	//Init    
    public override void SetInitForward(int id, TickForward init)
    {
        // Stores a full-signature init delegate. A non-null value clears the short init slot for
        // the same ID, so only one init form stays active. Passing null clears only the full slot,
        // and a short delegate stored earlier keeps working.
        switch (id)
        {
            case 13:
                AIFSpawnChild = init;
                if (init != null) { AIFSSpawnChild = null; }
                break;
            case 1:
                AIFStartAnimation = init;
                if (init != null) { AIFSStartAnimation = null; }
                break;
            case 15:
                AIFJumpTowardTarget = init;
                if (init != null) { AIFSJumpTowardTarget = null; }
                break;
            case 14:
                AIFLookAtTarget = init;
                if (init != null) { AIFSLookAtTarget = null; }
                break;
            case 6:
                AIFAttack = init;
                if (init != null) { AIFSAttack = null; }
                break;
            case 19:
                DIFDuration = init;
                if (init != null) { DIFSDuration = null; }
                break;
            case 24:
                DIFIfRandom = init;
                if (init != null) { DIFSIfRandom = null; }
                break;
            // An unknown ID is only logged, together with the IsAction and IsDecorator answers for
            // it. No slot changes.
            default:
                Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }
    public override void SetTickForward(int id, TickForward tick)
    {
        // A non-null tick delegate clears both other tick forms for that ID. For example,
        // registering a full delegate for 13 after a property one makes TickAgent call the full
        // delegate. A null value clears only this slot.
        switch (id)
        {
            case 13:
                ATFSpawnChild = tick;
                if (tick != null) { ATFSSpawnChild = null; }
                if (tick != null) { ATFPSpawnChild = null; }
                break;
            case 1:
                ATFStartAnimation = tick;
                if (tick != null) { ATFSStartAnimation = null; }
                if (tick != null) { ATFPStartAnimation = null; }
                break;
            case 15:
                ATFJumpTowardTarget = tick;
                if (tick != null) { ATFSJumpTowardTarget = null; }
                if (tick != null) { ATFPJumpTowardTarget = null; }
                break;
            case 14:
                ATFLookAtTarget = tick;
                if (tick != null) { ATFSLookAtTarget = null; }
                if (tick != null) { ATFPLookAtTarget = null; }
                break;
            case 6:
                ATFAttack = tick;
                if (tick != null) { ATFSAttack = null; }
                if (tick != null) { ATFPAttack = null; }
                break;
            case 19:
                DTFDuration = tick;
                if (tick != null) { DTFSDuration = null; }
                if (tick != null) { DTFPDuration = null; }
                break;
            case 24:
                DTFIfRandom = tick;
                if (tick != null) { DTFSIfRandom = null; }
                if (tick != null) { DTFPIfRandom = null; }
                break;
            // An unknown ID only logs, using the same message shape as the init setter. It never
            // throws.
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }
    public override void SetResetForward(int id, ResetForward reset)
    {
        // Follows the same clearing rule as the tick setter, applied to the three reset slots of
        // the given ID.
        switch (id)
        {
            case 13:
                ARFSpawnChild = reset;
                if (reset != null) { ARFSSpawnChild = null; }
                if (reset != null) { ARFPSpawnChild = null; }
                break;
            case 1:
                ARFStartAnimation = reset;
                if (reset != null) { ARFSStartAnimation = null; }
                if (reset != null) { ARFPStartAnimation = null; }
                break;
            case 15:
                ARFJumpTowardTarget = reset;
                if (reset != null) { ARFSJumpTowardTarget = null; }
                if (reset != null) { ARFPJumpTowardTarget = null; }
                break;
            case 14:
                ARFLookAtTarget = reset;
                if (reset != null) { ARFSLookAtTarget = null; }
                if (reset != null) { ARFPLookAtTarget = null; }
                break;
            case 6:
                ARFAttack = reset;
                if (reset != null) { ARFSAttack = null; }
                if (reset != null) { ARFPAttack = null; }
                break;
            case 19:
                DRFDuration = reset;
                if (reset != null) { DRFSDuration = null; }
                if (reset != null) { DRFPDuration = null; }
                break;
            case 24:
                DRFIfRandom = reset;
                if (reset != null) { DRFSIfRandom = null; }
                if (reset != null) { DRFPIfRandom = null; }
                break;
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }

	//Init    
    public override void SetInitForward(int id, TickForwardShort init)
    {
        // The short-form mirror of the full init setter above. A non-null value clears the full
        // init slot for the ID. Note that TickAgent checks the full slot first, so a short
        // delegate stored here only runs once the full slot is null.
        switch (id)
        {
            case 13:
                AIFSSpawnChild = init;
                if (init != null) { AIFSpawnChild = null; }
                break;
            case 1:
                AIFSStartAnimation = init;
                if (init != null) { AIFStartAnimation = null; }
                break;
            case 15:
                AIFSJumpTowardTarget = init;
                if (init != null) { AIFJumpTowardTarget = null; }
                break;
            case 14:
                AIFSLookAtTarget = init;
                if (init != null) { AIFLookAtTarget = null; }
                break;
            case 6:
                AIFSAttack = init;
                if (init != null) { AIFAttack = null; }
                break;
            case 19:
                DIFSDuration = init;
                if (init != null) { DIFDuration = null; }
                break;
            case 24:
                DIFSIfRandom = init;
                if (init != null) { DIFIfRandom = null; }
                break;
            default:
                Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        // Stores the short tick form and clears the full and property tick slots when the value is
        // non-null.
        switch (id)
        {
            case 13:
                ATFSSpawnChild = tick;
                if (tick != null) { ATFSpawnChild = null; }
                if (tick != null) { ATFPSpawnChild = null; }
                break;
            case 1:
                ATFSStartAnimation = tick;
                if (tick != null) { ATFStartAnimation = null; }
                if (tick != null) { ATFPStartAnimation = null; }
                break;
            case 15:
                ATFSJumpTowardTarget = tick;
                if (tick != null) { ATFJumpTowardTarget = null; }
                if (tick != null) { ATFPJumpTowardTarget = null; }
                break;
            case 14:
                ATFSLookAtTarget = tick;
                if (tick != null) { ATFLookAtTarget = null; }
                if (tick != null) { ATFPLookAtTarget = null; }
                break;
            case 6:
                ATFSAttack = tick;
                if (tick != null) { ATFAttack = null; }
                if (tick != null) { ATFPAttack = null; }
                break;
            case 19:
                DTFSDuration = tick;
                if (tick != null) { DTFDuration = null; }
                if (tick != null) { DTFPDuration = null; }
                break;
            case 24:
                DTFSIfRandom = tick;
                if (tick != null) { DTFIfRandom = null; }
                if (tick != null) { DTFPIfRandom = null; }
                break;
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        // Stores the short reset form. ResetAgent calls it with the sender alone, without the
        // string, float, agent or data.
        switch (id)
        {
            case 13:
                ARFSSpawnChild = reset;
                if (reset != null) { ARFSpawnChild = null; }
                if (reset != null) { ARFPSpawnChild = null; }
                break;
            case 1:
                ARFSStartAnimation = reset;
                if (reset != null) { ARFStartAnimation = null; }
                if (reset != null) { ARFPStartAnimation = null; }
                break;
            case 15:
                ARFSJumpTowardTarget = reset;
                if (reset != null) { ARFJumpTowardTarget = null; }
                if (reset != null) { ARFPJumpTowardTarget = null; }
                break;
            case 14:
                ARFSLookAtTarget = reset;
                if (reset != null) { ARFLookAtTarget = null; }
                if (reset != null) { ARFPLookAtTarget = null; }
                break;
            case 6:
                ARFSAttack = reset;
                if (reset != null) { ARFAttack = null; }
                if (reset != null) { ARFPAttack = null; }
                break;
            case 19:
                DRFSDuration = reset;
                if (reset != null) { DRFDuration = null; }
                if (reset != null) { DRFPDuration = null; }
                break;
            case 24:
                DRFSIfRandom = reset;
                if (reset != null) { DRFIfRandom = null; }
                if (reset != null) { DRFPIfRandom = null; }
                break;
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }

    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        // Stores the property-getter form. TickAgent calls it with no arguments, so the getter has
        // to decide the result from the agent's own state.
        switch (id)
        {
            case 13:
                ATFPSpawnChild = tick;
                if (tick != null) { ATFSpawnChild = null; }
                if (tick != null) { ATFSSpawnChild = null; }
                break;
            case 1:
                ATFPStartAnimation = tick;
                if (tick != null) { ATFStartAnimation = null; }
                if (tick != null) { ATFSStartAnimation = null; }
                break;
            case 15:
                ATFPJumpTowardTarget = tick;
                if (tick != null) { ATFJumpTowardTarget = null; }
                if (tick != null) { ATFSJumpTowardTarget = null; }
                break;
            case 14:
                ATFPLookAtTarget = tick;
                if (tick != null) { ATFLookAtTarget = null; }
                if (tick != null) { ATFSLookAtTarget = null; }
                break;
            case 6:
                ATFPAttack = tick;
                if (tick != null) { ATFAttack = null; }
                if (tick != null) { ATFSAttack = null; }
                break;
            case 19:
                DTFPDuration = tick;
                if (tick != null) { DTFDuration = null; }
                if (tick != null) { DTFSDuration = null; }
                break;
            case 24:
                DTFPIfRandom = tick;
                if (tick != null) { DTFIfRandom = null; }
                if (tick != null) { DTFSIfRandom = null; }
                break;
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        // Stores the property-setter form. ResetAgent always passes BehaveResult.Success to it.
        switch (id)
        {
            case 13:
                ARFPSpawnChild = reset;
                if (reset != null) { ARFSpawnChild = null; }
                if (reset != null) { ARFSSpawnChild = null; }
                break;
            case 1:
                ARFPStartAnimation = reset;
                if (reset != null) { ARFStartAnimation = null; }
                if (reset != null) { ARFSStartAnimation = null; }
                break;
            case 15:
                ARFPJumpTowardTarget = reset;
                if (reset != null) { ARFJumpTowardTarget = null; }
                if (reset != null) { ARFSJumpTowardTarget = null; }
                break;
            case 14:
                ARFPLookAtTarget = reset;
                if (reset != null) { ARFLookAtTarget = null; }
                if (reset != null) { ARFSLookAtTarget = null; }
                break;
            case 6:
                ARFPAttack = reset;
                if (reset != null) { ARFAttack = null; }
                if (reset != null) { ARFSAttack = null; }
                break;
            case 19:
                DRFPDuration = reset;
                if (reset != null) { DRFDuration = null; }
                if (reset != null) { DRFSDuration = null; }
                break;
            case 24:
                DRFPIfRandom = reset;
                if (reset != null) { DRFIfRandom = null; }
                if (reset != null) { DRFSIfRandom = null; }
                break;
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryEpic.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryEpic.IsDecorator(id) + ".");
                break;
        }
    }

	/// <summary>
	/// Binds delegates to public instance members of target, one block per ID in the order 13, 1,
	/// 15, 14, 6, 19, 24. For action IDs it looks for Init&lt;Name&gt;Action,
	/// Tick&lt;Name&gt;Action and Reset&lt;Name&gt;Action, and for decorator IDs it uses the
	/// Decorator suffix instead. In each kind it prefers the five-parameter signature, then the
	/// Tree-only one, and finally a BehaveResult property named &lt;Name&gt;Action or
	/// &lt;Name&gt;Decorator for tick and reset. For example, for ID 13 the names are
	/// InitSpawnChildAction, TickSpawnChildAction, ResetSpawnChildAction and the SpawnChildAction
	/// property.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method needs to check if the agent supports the action methods, some of which can be defined differently so the method is fairly involved.")]
    public override void ReflectForwards(object target)
    {
        // A null target leaves every slot exactly as it was.
        if (target == null) { return; }
        System.Type typ = target.GetType();
        System.Reflection.MethodInfo m, m1, m2;
        System.Reflection.PropertyInfo p;
        // These flags record which form was found for the current ID. They are shared by all seven
        // blocks and cleared at the end of each one.
        bool shortInit = false, shortTick = false, shortReset = false, directPropertyTick = false, directPropertyReset = false;
			// GetMethod matches on name and exact parameter types only. The next line therefore
			// rejects a match whose return type is not BehaveResult, leaving m null.
			m = typ.GetMethod("InitSpawnChildAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
			m1 = typ.GetMethod("TickSpawnChildAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
			m2 = typ.GetMethod("ResetSpawnChildAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			// Reset methods must return void. A same-named method with any other return type is
			// ignored.
			if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
			// The Tree-only form is looked up only when the full form is missing. When both exist,
			// the full one wins and shortInit stays false.
			if (m == null)
			{
				m = typ.GetMethod("InitSpawnChildAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
				shortInit = m != null;
			}
			
			if (m1 == null)
			{
				m1 = typ.GetMethod("TickSpawnChildAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
				shortTick = m1 != null;
			}
			
			if (m2 == null)
			{
				m2 = typ.GetMethod("ResetSpawnChildAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
				shortReset = m2 != null;
			}
			
			// Looks for a public instance property of type BehaveResult with no index parameters.
			// It is used only to fill gaps.
			p = typ.GetProperty("SpawnChildAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
			// The getter stands in for tick only when no tick method was found, and the setter
			// stands in for reset only when no reset method was found. GetGetMethod and
			// GetSetMethod return only public accessors, so a non-public setter leaves m2 null and
			// no reset delegate is registered.
			if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
			// Each delegate is bound to the target instance. Because the setters clear the other
			// forms, a reflected delegate replaces any earlier delegate of the same kind. If
			// nothing was found, m stays null and the existing slot is kept.
			if (m != null) { if (shortInit) { SetInitForward(13, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(13, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
			// The property flag is checked before the short flag, matching how m1 was filled.
			// Choosing the wrong delegate type would make CreateDelegate throw because the
			// method's signature would not match.
			if (m1 != null) { if (directPropertyTick) { SetTickForward(13, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(13, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(13, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
			if (m2 != null) { if (directPropertyReset) { SetResetForward(13, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(13, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(13, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
			// These flags must be cleared before the next block. A short form left over from ID 13
			// would otherwise bind ID 1's full method as TickForwardShort, and CreateDelegate
			// would throw.
			shortInit = false; shortTick = false; shortReset = false;
			directPropertyReset = false;
			directPropertyTick = false;
			// Block for ID 1. It looks up members named StartAnimationAction and follows the same
			// steps as the block for ID 13.
			m = typ.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
			m1 = typ.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
			m2 = typ.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
			if (m == null)
			{
				m = typ.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
				shortInit = m != null;
			}
			
			if (m1 == null)
			{
				m1 = typ.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
				shortTick = m1 != null;
			}
			
			if (m2 == null)
			{
				m2 = typ.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
				shortReset = m2 != null;
			}
			
			p = typ.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
			if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
			if (m != null) { if (shortInit) { SetInitForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
			if (m1 != null) { if (directPropertyTick) { SetTickForward(1, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
			if (m2 != null) { if (directPropertyReset) { SetResetForward(1, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(1, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(1, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
			shortInit = false; shortTick = false; shortReset = false;
			directPropertyReset = false;
			directPropertyTick = false;
			// Block for ID 15, using the JumpTowardTarget names.
			m = typ.GetMethod("InitJumpTowardTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
			m1 = typ.GetMethod("TickJumpTowardTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
			m2 = typ.GetMethod("ResetJumpTowardTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
			if (m == null)
			{
				m = typ.GetMethod("InitJumpTowardTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
				shortInit = m != null;
			}
			
			if (m1 == null)
			{
				m1 = typ.GetMethod("TickJumpTowardTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
				shortTick = m1 != null;
			}
			
			if (m2 == null)
			{
				m2 = typ.GetMethod("ResetJumpTowardTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
				shortReset = m2 != null;
			}
			
			p = typ.GetProperty("JumpTowardTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
			if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
			if (m != null) { if (shortInit) { SetInitForward(15, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(15, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
			if (m1 != null) { if (directPropertyTick) { SetTickForward(15, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(15, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(15, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
			if (m2 != null) { if (directPropertyReset) { SetResetForward(15, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(15, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(15, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
			shortInit = false; shortTick = false; shortReset = false;
			directPropertyReset = false;
			directPropertyTick = false;
			// Block for ID 14, using the LookAtTarget names.
			m = typ.GetMethod("InitLookAtTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
			m1 = typ.GetMethod("TickLookAtTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
			m2 = typ.GetMethod("ResetLookAtTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
			if (m == null)
			{
				m = typ.GetMethod("InitLookAtTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
				shortInit = m != null;
			}
			
			if (m1 == null)
			{
				m1 = typ.GetMethod("TickLookAtTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
				shortTick = m1 != null;
			}
			
			if (m2 == null)
			{
				m2 = typ.GetMethod("ResetLookAtTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
				shortReset = m2 != null;
			}
			
			p = typ.GetProperty("LookAtTargetAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
			if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
			if (m != null) { if (shortInit) { SetInitForward(14, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(14, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
			if (m1 != null) { if (directPropertyTick) { SetTickForward(14, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(14, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(14, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
			if (m2 != null) { if (directPropertyReset) { SetResetForward(14, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(14, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(14, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
			shortInit = false; shortTick = false; shortReset = false;
			directPropertyReset = false;
			directPropertyTick = false;
			// Block for ID 6, using the Attack names.
			m = typ.GetMethod("InitAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
			m1 = typ.GetMethod("TickAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
			m2 = typ.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
			if (m == null)
			{
				m = typ.GetMethod("InitAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
				shortInit = m != null;
			}
			
			if (m1 == null)
			{
				m1 = typ.GetMethod("TickAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
				shortTick = m1 != null;
			}
			
			if (m2 == null)
			{
				m2 = typ.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
				shortReset = m2 != null;
			}
			
			p = typ.GetProperty("AttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
			if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
			if (m != null) { if (shortInit) { SetInitForward(6, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(6, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
			if (m1 != null) { if (directPropertyTick) { SetTickForward(6, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(6, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(6, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
			if (m2 != null) { if (directPropertyReset) { SetResetForward(6, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(6, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(6, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
			shortInit = false; shortTick = false; shortReset = false;
			directPropertyReset = false;
			directPropertyTick = false;
			// Block for ID 19. The decorator names end in Decorator instead of Action, so the
			// agent needs InitDurationDecorator, TickDurationDecorator or ResetDurationDecorator,
			// or a DurationDecorator property.
			m = typ.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
			m1 = typ.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
			m2 = typ.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
			if (m == null)
			{
				m = typ.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
				shortInit = m != null;
			}
			
			if (m1 == null)
			{
				m1 = typ.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
				shortTick = m1 != null;
			}
			
			if (m2 == null)
			{
				m2 = typ.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
				shortReset = m2 != null;
			}
			
			p = typ.GetProperty("DurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
			if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
			if (m != null) { if (shortInit) { SetInitForward(19, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(19, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
			if (m1 != null) { if (directPropertyTick) { SetTickForward(19, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(19, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(19, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
			if (m2 != null) { if (directPropertyReset) { SetResetForward(19, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(19, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(19, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
			shortInit = false; shortTick = false; shortReset = false;
			directPropertyReset = false;
			directPropertyTick = false;
			// Block for ID 24, the last one. It uses the IfRandom decorator names, and no flag
			// reset follows because nothing runs after it.
			m = typ.GetMethod("InitIfRandomDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
			m1 = typ.GetMethod("TickIfRandomDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
			m2 = typ.GetMethod("ResetIfRandomDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)} , null);
			if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
			if (m == null)
			{
				m = typ.GetMethod("InitIfRandomDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m == null || m.ReturnType != typeof(BehaveResult)) { m = null; }
				shortInit = m != null;
			}
			
			if (m1 == null)
			{
				m1 = typ.GetMethod("TickIfRandomDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m1 == null || m1.ReturnType != typeof(BehaveResult)) { m1 = null; }
				shortTick = m1 != null;
			}
			
			if (m2 == null)
			{
				m2 = typ.GetMethod("ResetIfRandomDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Tree)} , null);
				if (m2 == null || m2.ReturnType != typeof(void)) { m2 = null; }
				shortReset = m2 != null;
			}
			
			p = typ.GetProperty("IfRandomDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);
			if (p != null) { if (m1 == null) { m1 = p.GetGetMethod(); directPropertyTick = true; } if (m2 == null) { m2 = p.GetSetMethod(); directPropertyReset = true; } }
			if (m != null) { if (shortInit) { SetInitForward(24, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m)); } else { SetInitForward(24, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m)); } }
			if (m1 != null) { if (directPropertyTick) { SetTickForward(24, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, m1)); } else if (shortTick) { SetTickForward(24, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m1)); } else { SetTickForward(24, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m1)); } }
			if (m2 != null) { if (directPropertyReset) { SetResetForward(24, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, m2)); } else if (shortReset) { SetResetForward(24, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, m2)); } else { SetResetForward(24, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, m2)); } }
    }
    
    /// <summary>
    /// Nulls all 56 slots. After this, every TickAgent and ResetAgent call reaches the agent's own
    /// Tick and Reset until ReflectForwards or the setters fill the slots again.
    /// </summary>
    public override void ResetForwards()
    {
        AIFSpawnChild = null;
        AIFSSpawnChild = null;
        ATFSpawnChild = null;
        ATFSSpawnChild = null;
        ATFPSpawnChild = null;
        ARFSpawnChild = null;
        ARFSSpawnChild = null;
        ARFPSpawnChild = null;
        AIFStartAnimation = null;
        AIFSStartAnimation = null;
        ATFStartAnimation = null;
        ATFSStartAnimation = null;
        ATFPStartAnimation = null;
        ARFStartAnimation = null;
        ARFSStartAnimation = null;
        ARFPStartAnimation = null;
        AIFJumpTowardTarget = null;
        AIFSJumpTowardTarget = null;
        ATFJumpTowardTarget = null;
        ATFSJumpTowardTarget = null;
        ATFPJumpTowardTarget = null;
        ARFJumpTowardTarget = null;
        ARFSJumpTowardTarget = null;
        ARFPJumpTowardTarget = null;
        AIFLookAtTarget = null;
        AIFSLookAtTarget = null;
        ATFLookAtTarget = null;
        ATFSLookAtTarget = null;
        ATFPLookAtTarget = null;
        ARFLookAtTarget = null;
        ARFSLookAtTarget = null;
        ARFPLookAtTarget = null;
        AIFAttack = null;
        AIFSAttack = null;
        ATFAttack = null;
        ATFSAttack = null;
        ATFPAttack = null;
        ARFAttack = null;
        ARFSAttack = null;
        ARFPAttack = null;
        DIFDuration = null;
        DIFSDuration = null;
        DTFDuration = null;
        DTFSDuration = null;
        DTFPDuration = null;
        DRFDuration = null;
        DRFSDuration = null;
        DRFPDuration = null;
        DIFIfRandom = null;
        DIFSIfRandom = null;
        DTFIfRandom = null;
        DTFSIfRandom = null;
        DTFPIfRandom = null;
        DRFIfRandom = null;
        DRFSIfRandom = null;
        DRFPIfRandom = null;
    }
	#endregion

    //Chance0
    //0.25
    //0.1
    #region Chance0
    private int idx0 = 0;
    /// <summary>
    /// Set at every entry to Tick0 and cleared by Reset0, so the reset of the whole subtree runs
    /// only after the sequence has actually ticked.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// Root sequence of four children: StartAnimation (Tick5), SpawnChild (Tick1), FirstMovement
    /// (Tick6) and Decoration0 (Tick8). idx0 remembers the child in progress across ticks. Any
    /// Failure resets the sequence and fails it, and passing all four resets it and returns
    /// Success.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        BehaveResult r;
        // The indices map to children out of method-number order: index 0 calls Tick5, and index 3
        // calls Tick8.
        switch (idx0)
        {
            case 0: r = Tick5(agent, sender, data); break; //StartAnimation
            case 1: r = Tick1(agent, sender, data); break; //SpawnChild
            case 2: r = Tick6(agent, sender, data); break; //FirstMovement
            case 3: r = Tick8(agent, sender, data); break; //Decoration0
            // An index beyond 3 is treated as a finished sequence. It is reset and reports Success
            // without ticking any child.
            default: Reset0(agent, sender, data); return BehaveResult.Success;
        }
        switch (r)
        {
            // idx0 advances only on Success, so a Running child is ticked again at the same index
            // on the next call.
            case BehaveResult.Success:
                idx0++;
                // Success of the fourth child leaves idx0 at 4, which resets every child and
                // reports the sequence's own Success.
                if (idx0 >= 4) { Reset0(agent, sender, data); return BehaveResult.Success; }
                else
                {
                    // Decides whether the next child starts in this same tick. For example, after
                    // StartAnimation succeeds, idx0 is 1 and idx0 - 1 is 0, so Tick0 recurses and
                    // SpawnChild runs now. After SpawnChild succeeds, idx0 - 1 is 1, so the
                    // sequence returns Running and FirstMovement waits for the next tick. After
                    // FirstMovement succeeds, idx0 - 1 is 2, and Decoration0 starts at once.
                    switch (idx0 - 1)
                    {
                        case 0: return Tick0(agent, sender, data); //StartAnimation
                        case 2: return Tick0(agent, sender, data); //FirstMovement
                        default: return BehaveResult.Running;
                    }
                }
            // One failing child fails the whole sequence. Reset0 first puts idx0 back to 0, so the
            // next Tick starts again from StartAnimation.
            case BehaveResult.Failure:
                Reset0(agent, sender, data);
                return BehaveResult.Failure;
        }
        // Reached only when the child returned Running. idx0 is left unchanged.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the sequence and all four children in order. Each child's own rst guard skips the
    /// children that never ran, so their ResetAgent calls are not made.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) { return; }
        idx0 = 0; Reset5(agent, sender, data); Reset1(agent, sender, data); Reset6(agent, sender, data); Reset8(agent, sender, data);
        rst0 = false;
    }
    #endregion

    //Action SpawnChild
    //13
    //MobsPrefabs/DragonBat
    //5
    //
    private bool init1 = true;
    /// <summary>
    /// True from this node's first tick until its reset. Reset1 uses it to avoid sending a
    /// ResetAgent for ID 13 when the action never started.
    /// </summary>
    private bool rst1;
    /// <summary>
    /// Leaf action for ID 13. It runs the second step of the root sequence, and the root returns
    /// Running after it succeeds.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        // init1 is true on the first tick of each run, so the init delegate for ID 13 runs only
        // when the action starts, not while it is still running.
        BehaveResult r = sender.TickAgent(agent, 13, init1, sender, "MobsPrefabs/DragonBat", 5f, data);
        // This is recorded after TickAgent returns, so during the delegate call the sender still
        // shows the previously ticked action.
        sender.LastTickedAction = 13;
        // Running keeps init1 false for the next tick. A Success or Failure sets it true, and
        // Reset1 sets it true again anyway.
        init1 = r != BehaveResult.Running;
        // A finished action resets itself right away, so the ResetAgent for ID 13 runs in the same
        // tick that it completes.
        if (r == BehaveResult.Success) { Reset1(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset1(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Does nothing unless Tick1 ran since the last reset. Otherwise it restores init1 and passes
    /// the same string and float to ResetAgent that the tick used.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) { return; }
        init1 = true; sender.ResetAgent(agent, 13, sender, "MobsPrefabs/DragonBat", 5f, data);
        rst1 = false;
    }

    //Action LookAtTarget
    //14
    //
    //0.5
    //
    private bool init2 = true;
    /// <summary>
    /// Guards Reset2. Both Tick6 and Reset6 call Reset2, so this flag keeps ResetAgent for ID 14
    /// from running twice in one finish.
    /// </summary>
    private bool rst2;
    /// <summary>
    /// Leaf action for ID 14. Only the FirstMovement decorator (Tick6) ticks it, with an empty
    /// string and 0.5.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult r = sender.TickAgent(agent, 14, init2, sender, string.Empty, 0.5f, data);
        sender.LastTickedAction = 14;
        // As in Tick1, init2 stays false only while the action keeps returning Running.
        init2 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sends ResetAgent for ID 14 only if Tick2 ran since the last reset.
    /// </summary>
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) { return; }
        init2 = true; sender.ResetAgent(agent, 14, sender, string.Empty, 0.5f, data);
        rst2 = false;
    }

    //Action JumpTowardTarget
    //15
    //Jump
    //2
    //
    private bool init3 = true;
    /// <summary>
    /// Guards Reset3 the same way. Reset3 is reached through Tick3, Tick7 and Reset7.
    /// </summary>
    private bool rst3;
    /// <summary>
    /// Leaf action for ID 15. Only the Decoration1 decorator (Tick7) ticks it, with "Jump" and 2.
    /// </summary>
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult r = sender.TickAgent(agent, 15, init3, sender, "Jump", 2f, data);
        sender.LastTickedAction = 15;
        init3 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sends ResetAgent for ID 15 with the same "Jump" and 2 that were used for the tick.
    /// </summary>
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) { return; }
        init3 = true; sender.ResetAgent(agent, 15, sender, "Jump", 2f, data);
        rst3 = false;
    }

    //Action Attack
    //6
    //
    //0
    //
    private bool init4 = true;
    /// <summary>
    /// Guards Reset4, which is reached through Tick4 and Reset9.
    /// </summary>
    private bool rst4;
    /// <summary>
    /// Leaf action for ID 6. It is the second step of Chance1 (Tick9), with an empty string and 0.
    /// </summary>
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;
        BehaveResult r = sender.TickAgent(agent, 6, init4, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 6;
        init4 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset4(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset4(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sends ResetAgent for ID 6 only if the action ran since the last reset.
    /// </summary>
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4) { return; }
        init4 = true; sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
        rst4 = false;
    }

    //Action StartAnimation
    //1
    //Jump
    //0
    //
    private bool init5 = true;
    /// <summary>
    /// Guards Reset5, which is reached through Tick5 and Reset0.
    /// </summary>
    private bool rst5;
    /// <summary>
    /// Leaf action for ID 1 and the first step of the root sequence. When it succeeds, the root
    /// moves on to SpawnChild in the same tick.
    /// </summary>
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        rst5 = true;
        BehaveResult r = sender.TickAgent(agent, 1, init5, sender, "Jump", 0f, data);
        sender.LastTickedAction = 1;
        init5 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset5(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset5(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sends ResetAgent for ID 1 with "Jump" and 0, and only if the action ran since the last
    /// reset.
    /// </summary>
    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!rst5) { return; }
        init5 = true; sender.ResetAgent(agent, 1, sender, "Jump", 0f, data);
        rst5 = false;
    }

    //Branch FirstMovement
    //
    //19
    //
    //0.5
    //
    private bool init6 = true;
    /// <summary>
    /// Set by each tick of FirstMovement. Reset6 uses it to decide whether to reset both the
    /// decorator and its LookAtTarget child.
    /// </summary>
    private bool rst6;
    /// <summary>
    /// Decorator node for ID 19 with 0.5, wrapping LookAtTarget (Tick2). The decorator's own result
    /// decides how the child is handled. Success runs the child and passes its result up. Failure
    /// skips the child and reports Success. Running runs the child but always reports Running.
    /// </summary>
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        rst6 = true;
        BehaveResult r = sender.TickAgent(agent, 19, init6, sender, string.Empty, 0.5f, data);
        // Recorded after the decorator call and before the child ticks. Tick2 then overwrites
        // LastTicked with 14.
        sender.LastTickedDecorator = 19;
        switch (r)
        {
            // With a decorator Success, the child's result becomes this node's result. Both
            // Success and Failure of the child reset the decorator and the child.
            case BehaveResult.Success:
                switch (Tick2(agent, sender, data)) //LookAtTarget
                {
                    case BehaveResult.Success: Reset6(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: Reset6(agent, sender, data); return BehaveResult.Failure;
                }
                // The child is still running. init6 is set false so the next tick calls the
                // decorator with init false.
                init6 = false;
                return BehaveResult.Running;
            // A decorator Failure does not fail the branch. It resets and reports Success, so the
            // root sequence continues to Decoration0 without running LookAtTarget.
            case BehaveResult.Failure: Reset6(agent, sender, data); return BehaveResult.Success;
            // Any other decorator result, Running included, keeps this branch running no matter
            // what the child does.
            default:
                switch (Tick2(agent, sender, data)) //LookAtTarget
                {
                    // Tick2 has already reset itself on finishing, so this Reset2 finds rst2 false
                    // and returns at once. The child then starts fresh, with init true, on the
                    // next tick while the decorator keeps returning Running.
                    case BehaveResult.Success: Reset2(agent, sender, data); break;
                    case BehaveResult.Failure: Reset2(agent, sender, data); break;
                }
                init6 = false;
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets the decorator through ResetAgent for ID 19 with 0.5, then its child. Both calls are
    /// skipped if this branch has not ticked since its last reset.
    /// </summary>
    private void Reset6(IAgent agent, Tree sender, object data)
    {
        if (!rst6) { return; }
        init6 = true; sender.ResetAgent(agent, 19, sender, string.Empty, 0.5f, data);
        Reset2(agent, sender, data); //LookAtTarget
        rst6 = false;
    }

    //Branch Decoration1
    //
    //19
    //
    //0.8
    //
    private bool init7 = true;
    /// <summary>
    /// Guards Reset7, which is reached through Tick7 and Reset9.
    /// </summary>
    private bool rst7;
    /// <summary>
    /// Decorator for ID 19 with 0.8, wrapping JumpTowardTarget (Tick3), with the same three-way
    /// handling as Tick6. It shares the ID 19 delegates with Tick6, so only the float argument
    /// differs between the two calls.
    /// </summary>
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        rst7 = true;
        BehaveResult r = sender.TickAgent(agent, 19, init7, sender, string.Empty, 0.8f, data);
        sender.LastTickedDecorator = 19;
        switch (r)
        {
            case BehaveResult.Success:
                switch (Tick3(agent, sender, data)) //JumpTowardTarget
                {
                    case BehaveResult.Success: Reset7(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: Reset7(agent, sender, data); return BehaveResult.Failure;
                }
                init7 = false;
                return BehaveResult.Running;
            // A decorator Failure reports Success here too. Chance1 then advances to Attack on a
            // later tick without any jump.
            case BehaveResult.Failure: Reset7(agent, sender, data); return BehaveResult.Success;
            default:
                // While the decorator keeps running, the jump action is restarted after each
                // finish, as LookAtTarget is in Tick6.
                switch (Tick3(agent, sender, data)) //JumpTowardTarget
                {
                    case BehaveResult.Success: Reset3(agent, sender, data); break;
                    case BehaveResult.Failure: Reset3(agent, sender, data); break;
                }
                init7 = false;
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sends ResetAgent for ID 19 with 0.8, then resets JumpTowardTarget.
    /// </summary>
    private void Reset7(IAgent agent, Tree sender, object data)
    {
        if (!rst7) { return; }
        init7 = true; sender.ResetAgent(agent, 19, sender, string.Empty, 0.8f, data);
        Reset3(agent, sender, data); //JumpTowardTarget
        rst7 = false;
    }

    //Branch Decoration0
    //
    //24
    //
    //0.5
    //
    private bool init8 = true;
    /// <summary>
    /// Guards Reset8, which is reached through Tick8 and Reset0.
    /// </summary>
    private bool rst8;
    /// <summary>
    /// Decorator for ID 24 with 0.5, wrapping the Chance1 sequence (Tick9) instead of a single
    /// action. A decorator Success passes up the result of the whole Decoration1-then-Attack
    /// sequence.
    /// </summary>
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        rst8 = true;
        BehaveResult r = sender.TickAgent(agent, 24, init8, sender, string.Empty, 0.5f, data);
        // Recorded before the sequence ticks. Later writes by Tick7 or Tick4 replace LastTicked
        // during this same call.
        sender.LastTickedDecorator = 24;
        switch (r)
        {
            case BehaveResult.Success:
                switch (Tick9(agent, sender, data)) //Chance1
                {
                    case BehaveResult.Success: Reset8(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: Reset8(agent, sender, data); return BehaveResult.Failure;
                }
                init8 = false;
                return BehaveResult.Running;
            // A decorator Failure skips Chance1 entirely and reports Success. The root sequence
            // then finishes as a whole and resets.
            case BehaveResult.Failure: Reset8(agent, sender, data); return BehaveResult.Success;
            default:
                // With the decorator running, a finished Chance1 is reset so that it starts again
                // from Decoration1 on the next tick.
                switch (Tick9(agent, sender, data)) //Chance1
                {
                    case BehaveResult.Success: Reset9(agent, sender, data); break;
                    case BehaveResult.Failure: Reset9(agent, sender, data); break;
                }
                init8 = false;
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sends ResetAgent for ID 24 with 0.5, then resets Chance1. Reset9 in turn resets Decoration1
    /// and Attack.
    /// </summary>
    private void Reset8(IAgent agent, Tree sender, object data)
    {
        if (!rst8) { return; }
        init8 = true; sender.ResetAgent(agent, 24, sender, string.Empty, 0.5f, data);
        Reset9(agent, sender, data); //Chance1
        rst8 = false;
    }

    //Chance1
    //0.25
    //0
    #region Chance1
    private int idx9 = 0;
    /// <summary>
    /// Set on every Tick9 call and cleared by Reset9. Reset8 and the finish paths below call
    /// Reset9, and this flag keeps it to a single run.
    /// </summary>
    private bool rst9;
    /// <summary>
    /// Two-step sequence, Decoration1 (Tick7) and then Attack (Tick4), run as the child of
    /// Decoration0. idx9 keeps its position across ticks while a step returns Running.
    /// </summary>
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        rst9 = true;
        BehaveResult r;
        switch (idx9)
        {
            // Index 0 is the decorated jump. If its decorator fails, Tick7 reports Success, so the
            // sequence still moves on to Attack.
            case 0: r = Tick7(agent, sender, data); break; //Decoration1
            // Index 1 is the attack, which ends the sequence.
            case 1: r = Tick4(agent, sender, data); break; //Attack
            // An index outside 0 or 1 resets the sequence and reports Success without ticking
            // anything.
            default: Reset9(agent, sender, data); return BehaveResult.Success;
        }
        switch (r)
        {
            case BehaveResult.Success:
                idx9++;
                // Two steps: Decoration1 and then Attack. Reaching 2 means both succeeded, and
                // the sequence resets so it can run again.
                if (idx9 >= 2) { Reset9(agent, sender, data); return BehaveResult.Success; }
                else
                {
                    // After Decoration1 (index 0) succeeds, idx9 is 1. That hits the default case,
                    // so Attack starts on the next tick, not in the same one as the jump.
                    switch (idx9 - 1)
                    {
                        case 1: return Tick9(agent, sender, data); //Attack
                        default: return BehaveResult.Running;
                    }
                }
            // If either step fails, the sequence fails and idx9 returns to 0. Tick8 then passes
            // that Failure up when its decorator had succeeded.
            case BehaveResult.Failure:
                Reset9(agent, sender, data);
                return BehaveResult.Failure;
        }
        // The step returned Running, so idx9 stays put and the same step is ticked on the next
        // call.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the position to the first step and resets both children. The rst guards of Reset7 and
    /// Reset4 skip any child that did not run.
    /// </summary>
    private void Reset9(IAgent agent, Tree sender, object data)
    {
        if (!rst9) { return; }
        idx9 = 0; Reset7(agent, sender, data); Reset4(agent, sender, data);
        rst9 = false;
    }
    #endregion

}
