/*
 * Runs action 14 (float 0.5f), then action 1 (string "attack"), then action 6, one node per tick,
 * under decorator 20 with float 3f. The decorator is ticked on every call to Tick0, and its result
 * decides whether a finished sequence ends the branch or is started over. Each node's init flag
 * tells TickAgent whether this is a first tick. Its rst flag makes its Reset a no-op until it has
 * been ticked again. Resetting the root cascades to the decorator, the sequence and all three
 * actions.
 */
using Behave.Runtime;

public class BTBehaviourLibraryEpicC0T17 : BTBehaviourLibraryEpicC0
{
    internal BTBehaviourLibraryEpicC0T17(IAgent agent) : base(agent)
    {
    }

    public override string Name
    {
        get { return "EPIC.AragogAttack"; }
    }

    //Branch WhileTargetInRange
    //20
    //
    //3
    //
    private bool init0 = true;
    /// <summary>
    /// rst0 turns true on each Tick0 and false after Reset0 has done its work, which prevents a
    /// second ResetAgent call for the decorator.
    /// </summary>
    private bool rst0;
    protected override BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        BehaveResult r = sender.TickAgent(agent, 20, init0, sender, string.Empty, 3f, data);
        sender.LastTickedDecorator = 20;
        // On decorator Success, the sequence runs and its finish ends the branch with the
        // sequence's result. On decorator Failure, everything is reset and the branch returns
        // Success without ticking the sequence. Otherwise the sequence runs, is restarted if it
        // finishes, and the branch stays Running.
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
                    case BehaveResult.Success: Reset1(agent, sender, data); break;
                    case BehaveResult.Failure: Reset1(agent, sender, data); break;
                }
                // init0 goes false only on paths that return Running, so the decorator is ticked
                // with init true again only after Reset0.
                init0 = false;
                return BehaveResult.Running;
        }
    }
    protected override void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) { return; }
        init0 = true; sender.ResetAgent(agent, 20, sender, string.Empty, 3f, data);
        Reset1(agent, sender, data); //Sequence
        rst0 = false;
    }

    //Sequence
    private int idx1 = 0;
    private bool rst1;
    /// <summary>
    /// The sequence ticks only the child at idx1. On the first tick action 14 succeeds, idx1
    /// becomes 1 and Running is returned. The second tick runs action 1, and the third runs action
    /// 6, after which idx1 reaches 3. Reset1 then sets it back to 0 and the sequence returns
    /// Success. A Failure at any step returns Failure after the same reset.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult r;
        switch (idx1)
        {
            case 0: r = Tick2(agent, sender, data); break; //LookAtTarget
            case 1: r = Tick3(agent, sender, data); break; //StartAnimation
            case 2: r = Tick4(agent, sender, data); break; //Attack
            default: Reset1(agent, sender, data); return BehaveResult.Success;
        }
        switch (r)
        {
            case BehaveResult.Success:
                idx1++;
                if (idx1 >= 3) { Reset1(agent, sender, data); return BehaveResult.Success; }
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
        // Reset1 resets all three actions regardless of idx1. Actions not ticked since their last
        // reset return at once from their own Reset.
        idx1 = 0; Reset2(agent, sender, data); Reset3(agent, sender, data); Reset4(agent, sender, data);
        rst1 = false;
    }

    //Action LookAtTarget
    //14
    //
    //0.5
    //
    private bool init2 = true;
    private bool rst2;
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult r = sender.TickAgent(agent, 14, init2, sender, string.Empty, 0.5f, data);
        sender.LastTickedAction = 14;
        // A Running result clears init2 so the next tick continues the action. Success or Failure
        // resets it, restoring init2 to true.
        init2 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) { return; }
        init2 = true; sender.ResetAgent(agent, 14, sender, string.Empty, 0.5f, data);
        rst2 = false;
    }

    //Action StartAnimation
    //1
    //attack
    //0
    //
    private bool init3 = true;
    private bool rst3;
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult r = sender.TickAgent(agent, 1, init3, sender, "attack", 0f, data);
        sender.LastTickedAction = 1;
        init3 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) { return; }
        init3 = true; sender.ResetAgent(agent, 1, sender, "attack", 0f, data);
        rst3 = false;
    }

    //Action Attack
    //6
    //
    //0
    //
    private bool init4 = true;
    private bool rst4;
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
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4) { return; }
        init4 = true; sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
        rst4 = false;
    }
}
