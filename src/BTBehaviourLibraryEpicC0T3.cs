/*
 * Runs a single action with id 7 under a decorator with id 22 and float argument 0.25, ticking
 * both through the sender's TickAgent. While the decorator reports Running, the action is ticked
 * and reset whenever it ends, so the branch stays Running. If the decorator succeeds, the action's
 * result ends the branch. If the decorator fails, the branch resets and succeeds without ticking
 * the action.
 */
using Behave.Runtime;

public class BTBehaviourLibraryEpicC0T3 : BTBehaviourLibraryEpicC0
{
    internal BTBehaviourLibraryEpicC0T3(IAgent agent) : base(agent)
    {
    }

    public override string Name
    {
        get { return "EPIC.WerewolfEvade"; }
    }

    //Branch WhileNotHealth
    //22
    //
    //0.25
    //
    private bool init0 = true;
    private bool rst0;
    protected override BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        // The 0.25 is passed as-is here and again to ResetAgent in Reset0.
        BehaveResult r = sender.TickAgent(agent, 22, init0, sender, string.Empty, 0.25f, data);
        sender.LastTickedDecorator = 22;
        switch (r)
        {
            case BehaveResult.Success:
                switch (Tick1(agent, sender, data)) //EvadeTarget
                {
                    case BehaveResult.Success: Reset0(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Failure;
                }
                init0 = false;
                return BehaveResult.Running;
            // Failure of the decorator is turned into Success for the branch after a full reset.
            case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Success;
            default:
                switch (Tick1(agent, sender, data)) //EvadeTarget
                {
                    // A finished action is reset but its result is dropped, so the action starts
                    // again on the next tick while the branch stays Running.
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
        init0 = true; sender.ResetAgent(agent, 22, sender, string.Empty, 0.25f, data);
        Reset1(agent, sender, data); //EvadeTarget
        rst0 = false;
    }

    //Action EvadeTarget
    //7
    //
    //0
    //
    private bool init1 = true;
    private bool rst1;
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult r = sender.TickAgent(agent, 7, init1, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 7;
        // Reset1 is called on Success or Failure, so the next tick begins the action from scratch.
        init1 = r != BehaveResult.Running;
        if (r == BehaveResult.Success) { Reset1(agent, sender, data); return BehaveResult.Success; }
        if (r == BehaveResult.Failure) { Reset1(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) { return; }
        init1 = true; sender.ResetAgent(agent, 7, sender, string.Empty, 0f, data);
        rst1 = false;
    }
}
