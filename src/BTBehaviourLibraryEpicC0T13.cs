/*
 * Runs a four-step sequence of actions, ids 1 to 4, with the first given the string "walk", under
 * a decorator with id 17. Tick0 ticks that decorator on every call, and its result decides whether
 * a finished sequence ends the branch or starts over. Each node keeps two flags. Its init flag
 * goes to TickAgent so the node can tell a first tick from a continued one. Its rst flag marks it
 * as ticked since its last reset, so its Reset does work at most once. Reset0 cascades to the
 * decorator, then the sequence, then all four actions.
 */
using Behave.Runtime;

public class BTBehaviourLibraryEpicC0T13 : BTBehaviourLibraryEpicC0
{
    internal BTBehaviourLibraryEpicC0T13(IAgent agent) : base(agent)
    {
    }

    public override string Name
    {
        get { return "EPIC.ShivaWander"; }
    }

    //Branch WhileAlive
    //17
    //
    //0
    //
    private bool init0 = true;
    /// <summary>
    /// rst0 is set on every Tick0 and cleared by Reset0. While it is false, Reset0 returns at once,
    /// so resets arriving from several paths do not call ResetAgent twice.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// The decorator's result picks the outcome. On Success, the sequence's own finish ends the
    /// branch with that result. On Failure, the branch resets and returns Success without ticking
    /// the sequence. On anything else, the sequence is ticked, and if it finishes only it is reset,
    /// so it starts over while the branch stays Running.
    /// </summary>
    protected override BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        BehaveResult r = sender.TickAgent(agent, 17, init0, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 17;
        switch (r)
        {
            case BehaveResult.Success:
                switch (Tick1(agent, sender, data)) //Sequence
                {
                    case BehaveResult.Success: Reset0(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Failure;
                }
                init0 = false;
                return BehaveResult.Running;
            case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Success;
            default:
                switch (Tick1(agent, sender, data)) //Sequence
                {
                    // Here Reset1 replaces Reset0, so the decorator keeps its state and init0 is
                    // set false below. For example, after the fourth action succeeds, idx1 returns
                    // to 0 and action 1 runs again on the next tick.
                    case BehaveResult.Success: Reset1(agent, sender, data); break;
                    case BehaveResult.Failure: Reset1(agent, sender, data); break;
                }
                init0 = false;
                return BehaveResult.Running;
        }
    }
    protected override void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) { return; }
        init0 = true; sender.ResetAgent(agent, 17, sender, string.Empty, 0f, data);
        Reset1(agent, sender, data); //Sequence
        rst0 = false;
    }

    //Sequence
    private int idx1 = 0;
    private bool rst1;
    /// <summary>
    /// One child is ticked per call. A success moves idx1 on but returns Running, so the next child
    /// starts only on the next tick. Four children that each succeed at once therefore need four
    /// ticks, and the fourth returns Success after Reset1 puts idx1 back to 0. Any failure resets
    /// the whole sequence and returns Failure.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult r;
        switch (idx1)
        {
            case 0: r = Tick2(agent, sender, data); break; //StartAnimation
            case 1: r = Tick3(agent, sender, data); break; //WalkRandomDir
            case 2: r = Tick4(agent, sender, data); break; //Stop
            case 3: r = Tick5(agent, sender, data); break; //Wait
            default: Reset1(agent, sender, data); return BehaveResult.Success;
        }
        switch (r)
        {
            case BehaveResult.Success:
                idx1++;
                if (idx1 >= 4) { Reset1(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset1(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) { return; }
        // All four actions are reset, not only the current one. Each Reset returns early unless
        // its action was ticked since its last reset.
        idx1 = 0; Reset2(agent, sender, data); Reset3(agent, sender, data); Reset4(agent, sender, data); Reset5(agent, sender, data);
        rst1 = false;
    }

    //Action StartAnimation
    //1
    //walk
    //0
    //
    private bool init2 = true;
    private bool rst2;
    /// <summary>
    /// Each action node follows one pattern: tick it through the tree by id, record the id in
    /// LastTickedAction, and reset it as soon as it reports Success or Failure so its next run
    /// starts with init true.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult r = sender.TickAgent(agent, 1, init2, sender, "walk", 0f, data);
        sender.LastTickedAction = 1;
        init2 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) { return; }
        init2 = true; sender.ResetAgent(agent, 1, sender, "walk", 0f, data);
        rst2 = false;
    }

    //Action WalkRandomDir
    //2
    //
    //0
    //
    private bool init3 = true;
    private bool rst3;
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult r = sender.TickAgent(agent, 2, init3, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 2;
        init3 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) { return; }
        init3 = true; sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
        rst3 = false;
    }

    //Action Stop
    //3
    //
    //0
    //
    private bool init4 = true;
    private bool rst4;
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;
        BehaveResult r = sender.TickAgent(agent, 3, init4, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 3;
        init4 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset4(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset4(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4) { return; }
        init4 = true; sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
        rst4 = false;
    }

    //Action Wait
    //4
    //
    //2
    //
    private bool init5 = true;
    private bool rst5;
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        rst5 = true;
        // Unlike the other three actions, this one passes 2f, and Reset5 passes the same 2f to
        // ResetAgent.
        BehaveResult r = sender.TickAgent(agent, 4, init5, sender, string.Empty, 2f, data);
        sender.LastTickedAction = 4;
        init5 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset5(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset5(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!rst5) { return; }
        init5 = true; sender.ResetAgent(agent, 4, sender, string.Empty, 2f, data);
        rst5 = false;
    }
}
