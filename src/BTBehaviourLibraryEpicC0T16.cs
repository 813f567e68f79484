/*
 * Chooses among four subtrees by priority. The subtrees are instantiated in the constructor from
 * the AragogDeath, AragogChooseAttack, AragogChase and AragogWander tree types. On a fresh start,
 * Tick0 calls SelectTopPriority with the array 0, 2, 1, 3 and maps outputs 1 to 4 onto idx0 values
 * 1 to 4. It then ticks only that subtree on each call until the subtree reports Success or
 * Failure, which ends this tree with the same result.
 */
using Behave.Runtime;

public class BTBehaviourLibraryEpicC0T16 : BTBehaviourLibraryEpicC0
{
    internal BTBehaviourLibraryEpicC0T16(IAgent agent) : base(agent)
    {
        // Each instance builds its own four subtrees for the given agent. The readonly fields hold
        // them for the instance's lifetime, so their state carries across ticks.
        ref1 = BLBehaviourLibraryEpic.InstantiateTree(BLBehaviourLibraryEpic.TreeType.EPIC_AragogDeath, agent);
        ref2 = BLBehaviourLibraryEpic.InstantiateTree(BLBehaviourLibraryEpic.TreeType.EPIC_AragogChooseAttack, agent);
        ref3 = BLBehaviourLibraryEpic.InstantiateTree(BLBehaviourLibraryEpic.TreeType.EPIC_AragogChase, agent);
        ref4 = BLBehaviourLibraryEpic.InstantiateTree(BLBehaviourLibraryEpic.TreeType.EPIC_AragogWander, agent);
    }

    public override string Name
    {
        get { return "EPIC.AragogBehaviour"; }
    }

    //Priority
    private bool init0 = true;
    private int idx0 = 0;
    private bool rst0;
    protected override BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        // While a subtree is Running, the choice is locked. init0 is false, so a change in
        // SelectTopPriority's answer is not seen until the running subtree finishes and Reset0
        // sets init0 back to true.
        if (init0)
        {
            switch ((BLBehaviourLibraryEpic.PriorityType)agent.SelectTopPriority(sender, new int[] { 0, 2, 1, 3 }))
            {
                case BLBehaviourLibraryEpic.PriorityType.PriorityOutput1: idx0 = 1; break;
                case BLBehaviourLibraryEpic.PriorityType.PriorityOutput2: idx0 = 2; break;
                case BLBehaviourLibraryEpic.PriorityType.PriorityOutput3: idx0 = 3; break;
                case BLBehaviourLibraryEpic.PriorityType.PriorityOutput4: idx0 = 4; break;
                // An output outside 1 to 4 returns Failure with no reset, leaving init0 true so
                // the next call selects again.
                default: return BehaveResult.Failure;
            }
        }
        BehaveResult r = BehaveResult.Failure;
        switch (idx0)
        {
            case 1: r = Tick1(agent, sender, data); break; //Reference EPIC.AragogDeath
            case 2: r = Tick2(agent, sender, data); break; //Reference EPIC.AragogChooseAttack
            case 3: r = Tick3(agent, sender, data); break; //Reference EPIC.AragogChase
            case 4: r = Tick4(agent, sender, data); break; //Reference EPIC.AragogWander
        }
        // Success or Failure from the chosen subtree is passed up unchanged after Reset0. Reset0
        // resets all four subtrees, and each skips the work unless it was ticked since its last
        // reset.
        switch (r)
        {
            case BehaveResult.Success: Reset0(agent, sender, data); return BehaveResult.Success;
            case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Failure;
        }
        init0 = false;
        return BehaveResult.Running;
    }
    protected override void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) { return; }
        init0 = true; idx0 = 0; Reset1(agent, sender, data); Reset2(agent, sender, data); Reset3(agent, sender, data); Reset4(agent, sender, data);
        rst0 = false;
    }

    //Reference EPIC.AragogDeath
    private readonly Tree ref1;
    private bool rst1;
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult r = ref1.Tick(agent, sender, data);
        // Resetting the subtree right after it finishes means its next selection runs it from the
        // start rather than resuming.
        if (r != BehaveResult.Running) { Reset1(agent, sender, data); }
        return r;
    }
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) { return; }
        ref1.Reset(agent, sender, data);
        rst1 = false;
    }

    //Reference EPIC.AragogChooseAttack
    private readonly Tree ref2;
    private bool rst2;
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult r = ref2.Tick(agent, sender, data);
        if (r != BehaveResult.Running) { Reset2(agent, sender, data); }
        return r;
    }
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) { return; }
        ref2.Reset(agent, sender, data);
        rst2 = false;
    }

    //Reference EPIC.AragogChase
    private readonly Tree ref3;
    private bool rst3;
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult r = ref3.Tick(agent, sender, data);
        if (r != BehaveResult.Running) { Reset3(agent, sender, data); }
        return r;
    }
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) { return; }
        ref3.Reset(agent, sender, data);
        rst3 = false;
    }

    //Reference EPIC.AragogWander
    private readonly Tree ref4;
    private bool rst4;
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;
        BehaveResult r = ref4.Tick(agent, sender, data);
        if (r != BehaveResult.Running) { Reset4(agent, sender, data); }
        return r;
    }
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4) { return; }
        ref4.Reset(agent, sender, data);
        rst4 = false;
    }
}
