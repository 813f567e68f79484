/*
 * Runs a two-step chase: a looping branch ticks the SeekTarget action (id 5) while decorator id 18
 * reports Running, and once that decorator fails the sequence moves on to the Attack action (id
 * 6). Each node keeps an init flag, which TickAgent receives as its init argument, and an rst
 * flag. Tick methods set rst and Reset methods clear it, so a Reset calls ResetAgent only on nodes
 * ticked since their last reset. Tick0 drives the sequence, and Reset0 cascades down to every
 * node.
 */
using Behave.Runtime;

public class BTBehaviourLibraryEpicC0T6 : BTBehaviourLibraryEpicC0
{
    internal BTBehaviourLibraryEpicC0T6(IAgent agent) : base(agent)
    {
    }

    public override string Name
    {
        get { return "EPIC.BarlogChase"; }
    }

    //Sequence
    private int idx0 = 0;
    /// <summary>
    /// Set on every tick of the sequence, so that Reset0 does its cascade only once after any run.
    /// </summary>
    private bool rst0;
    protected override BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        BehaveResult r;
        // Only the child at idx0 runs this tick. For example, Success from the branch sets idx0 to
        // 1 and returns Running, so Attack is first ticked on the next call and the sequence needs
        // at least two ticks to succeed.
        switch (idx0)
        {
            case 0: r = Tick1(agent, sender, data); break; //WhileTargetNotInRange
            case 1: r = Tick3(agent, sender, data); break; //Attack
            default: Reset0(agent, sender, data); return BehaveResult.Success;
        }
        switch (r)
        {
            case BehaveResult.Success:
                idx0++;
                if (idx0 >= 2) { Reset0(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            // A failing child ends the sequence at once and rewinds it, so the next tick starts
            // again from the branch.
            case BehaveResult.Failure:
                Reset0(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    protected override void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) { return; }
        idx0 = 0; Reset1(agent, sender, data); Reset3(agent, sender, data);
        rst0 = false;
    }

    //Branch WhileTargetNotInRange
    //18
    //
    //3
    //
    private bool init1 = true;
    private bool rst1;
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        // Decorator 18 gets the float 3 and the current init1, which stays true until the branch
        // first returns Running.
        BehaveResult r = sender.TickAgent(agent, 18, init1, sender, string.Empty, 3f, data);
        sender.LastTickedDecorator = 18;
        switch (r)
        {
            case BehaveResult.Success:
                switch (Tick2(agent, sender, data)) //SeekTarget
                {
                    case BehaveResult.Success: Reset1(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: Reset1(agent, sender, data); return BehaveResult.Failure;
                }
                init1 = false;
                return BehaveResult.Running;
            // A failing decorator ends the loop with Success, which is what lets the sequence
            // advance to Attack.
            case BehaveResult.Failure: Reset1(agent, sender, data); return BehaveResult.Success;
            // While the decorator is Running, the child finishing does not end the branch: the
            // child is reset and is ticked afresh on the next call.
            default:
                switch (Tick2(agent, sender, data)) //SeekTarget
                {
                    case BehaveResult.Success: Reset2(agent, sender, data); break;
                    case BehaveResult.Failure: Reset2(agent, sender, data); break;
                }
                init1 = false;
                return BehaveResult.Running;
        }
    }
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) { return; }
        init1 = true; sender.ResetAgent(agent, 18, sender, string.Empty, 3f, data);
        Reset2(agent, sender, data); //SeekTarget
        rst1 = false;
    }

    //Action SeekTarget
    //5
    //
    //0
    //
    private bool init2 = true;
    private bool rst2;
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult r = sender.TickAgent(agent, 5, init2, sender, string.Empty, 0f, data);
        // LastTickedAction is written after TickAgent returns, so during the call it still names
        // the previous action.
        sender.LastTickedAction = 5;
        // init2 is true on the first tick and again after each finished result, so TickAgent sees
        // init once per run of the action.
        init2 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) { return; }
        init2 = true; sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
        rst2 = false;
    }

    //Action Attack
    //6
    //
    //0
    //
    private bool init3 = true;
    private bool rst3;
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult r = sender.TickAgent(agent, 6, init3, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 6;
        init3 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) { return; }
        init3 = true; sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
        rst3 = false;
    }
}
