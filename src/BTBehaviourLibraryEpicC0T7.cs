/*
 * Plays out a death as five actions run in fixed order: StartAnimationOnce with the string "die"
 * (id 8), DieEffect (9), NotifyDeath (10), AdjustExperience with float 80 (11) and Destroy with
 * float 5 (12). Tick0 runs only the step at idx0 on each call and advances on Success, so a full
 * run takes at least five ticks. A Failure at any step keeps the later steps from running and
 * rewinds to the first step. Each action's init flag is raised again whenever it finishes, and its
 * rst flag limits resets to actions that have been ticked.
 */
using Behave.Runtime;

public class BTBehaviourLibraryEpicC0T7 : BTBehaviourLibraryEpicC0
{
    internal BTBehaviourLibraryEpicC0T7(IAgent agent) : base(agent)
    {
    }

    public override string Name
    {
        get { return "EPIC.BarlogDeath"; }
    }

    //Sequence
    private int idx0 = 0;
    /// <summary>
    /// Raised on each tick of the sequence, so that Reset0 does its cascade only once after any
    /// run.
    /// </summary>
    private bool rst0;
    protected override BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        BehaveResult r;
        // For example, ticks 1 to 4 each finish one step with Success and return Running as idx0
        // goes 1, 2, 3, 4. Tick 5 finishes Destroy, idx0 reaches 5, and the sequence resets and
        // returns Success.
        switch (idx0)
        {
            case 0: r = Tick1(agent, sender, data); break; //StartAnimationOnce
            case 1: r = Tick2(agent, sender, data); break; //DieEffect
            case 2: r = Tick3(agent, sender, data); break; //NotifyDeath
            case 3: r = Tick4(agent, sender, data); break; //AdjustExperience
            case 4: r = Tick5(agent, sender, data); break; //Destroy
            // Reached only with idx0 outside 0..4; the sequence rewinds and reports Success.
            default: Reset0(agent, sender, data); return BehaveResult.Success;
        }
        switch (r)
        {
            case BehaveResult.Success:
                idx0++;
                if (idx0 >= 5) { Reset0(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            // For example, if NotifyDeath fails, AdjustExperience and Destroy have not been
            // ticked. Their rst flags are false, so Reset4 and Reset5 do nothing in the cascade.
            case BehaveResult.Failure:
                Reset0(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    protected override void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) { return; }
        // Resets every step in order; each Reset returns at once for a step whose rst flag is
        // clear.
        idx0 = 0; Reset1(agent, sender, data); Reset2(agent, sender, data); Reset3(agent, sender, data); Reset4(agent, sender, data); Reset5(agent, sender, data);
        rst0 = false;
    }

    //Action StartAnimationOnce
    //8
    //die
    //0
    //
    private bool init1 = true;
    private bool rst1;
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        // The string "die" is passed on both tick and reset, so the handler receives the same
        // parameters either way.
        BehaveResult r = sender.TickAgent(agent, 8, init1, sender, "die", 0f, data);
        sender.LastTickedAction = 8;
        // Running keeps init1 false, so TickAgent is not told this is a fresh start on the next
        // tick; Success or Failure sets it true again.
        init1 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset1(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset1(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) { return; }
        init1 = true; sender.ResetAgent(agent, 8, sender, "die", 0f, data);
        rst1 = false;
    }

    //Action DieEffect
    //9
    //
    //0
    //
    private bool init2 = true;
    private bool rst2;
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult r = sender.TickAgent(agent, 9, init2, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 9;
        init2 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) { return; }
        init2 = true; sender.ResetAgent(agent, 9, sender, string.Empty, 0f, data);
        rst2 = false;
    }

    //Action NotifyDeath
    //10
    //
    //0
    //
    private bool init3 = true;
    private bool rst3;
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult r = sender.TickAgent(agent, 10, init3, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 10;
        init3 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) { return; }
        init3 = true; sender.ResetAgent(agent, 10, sender, string.Empty, 0f, data);
        rst3 = false;
    }

    //Action AdjustExperience
    //11
    //
    //80
    //
    private bool init4 = true;
    private bool rst4;
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;
        // AdjustExperience receives the float 80 on both tick and reset.
        BehaveResult r = sender.TickAgent(agent, 11, init4, sender, string.Empty, 80f, data);
        sender.LastTickedAction = 11;
        init4 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset4(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset4(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4) { return; }
        init4 = true; sender.ResetAgent(agent, 11, sender, string.Empty, 80f, data);
        rst4 = false;
    }

    //Action Destroy
    //12
    //
    //5
    //
    private bool init5 = true;
    private bool rst5;
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        rst5 = true;
        // Destroy is the last step; its Success is what lets the sequence return Success.
        BehaveResult r = sender.TickAgent(agent, 12, init5, sender, string.Empty, 5f, data);
        sender.LastTickedAction = 12;
        init5 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset5(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset5(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!rst5) { return; }
        init5 = true; sender.ResetAgent(agent, 12, sender, string.Empty, 5f, data);
        rst5 = false;
    }
}
