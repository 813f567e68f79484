using System.Globalization;

/// <summary>
/// The test's own agent, as the game would hand it in: notes the node it is asked for through
/// sender.ActiveID, answers each id from a queue (Success once the queue is empty) and answers
/// SelectTopPriority with Priority.
/// </summary>
public class RecordingAgent : IAgent
{
    public readonly List<string> Calls = new List<string>();
    public readonly List<Tree> Senders = new List<Tree>();
    public readonly List<int[]> PriorityAsks = new List<int[]>();
    public BLBehaviourLibraryEpic.PriorityType Priority = BLBehaviourLibraryEpic.PriorityType.PriorityOutput1;
    private readonly Dictionary<int, Queue<BehaveResult>> answers = new Dictionary<int, Queue<BehaveResult>>();

    public void Answer(int id, params BehaveResult[] results)
    {
        answers[id] = new Queue<BehaveResult>(results);
    }

    protected BehaveResult Next(int id)
    {
        return answers.TryGetValue(id, out var queue) && queue.Count > 0 ? queue.Dequeue() : BehaveResult.Success;
    }

    public static string NameOf(int id)
    {
        return BLBehaviourLibraryEpic.IsAction(id) ? ((BLBehaviourLibraryEpic.ActionType)id).ToString() : ((BLBehaviourLibraryEpic.DecoratorType)id).ToString();
    }

    /// <summary>Notes the node's name, string and float, as a full-signature handler sees them.</summary>
    protected BehaveResult Handle(int id, Tree sender, string stringParameter, float floatParameter)
    {
        Senders.Add(sender);
        Calls.Add(string.Join(" ", new[] { NameOf(id), stringParameter, floatParameter.ToString(CultureInfo.InvariantCulture) }.Where(part => part != "")));
        return Next(id);
    }

    /// <summary>Sets a full-signature tick handler for every id 1..25 of a base tree.</summary>
    public void BindAll(Tree tree)
    {
        for (int id = 1; id <= 25; id++)
        {
            int node = id;
            tree.SetTickForward(node, (Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) => Handle(node, sender, stringParameter, floatParameter));
        }
    }

    public BehaveResult Tick(Tree sender, bool init)
    {
        Senders.Add(sender);
        Calls.Add(NameOf(sender.ActiveID));
        return Next(sender.ActiveID);
    }

    public void Reset(Tree sender)
    {
    }

    public int SelectTopPriority(Tree sender, params int[] IDs)
    {
        PriorityAsks.Add(IDs);
        return (int)Priority;
    }

    /// <summary>Ticks the tree as the game does until it is no longer Running.</summary>
    public (BehaveResult result, int ticks) Run(Tree tree)
    {
        for (int ticks = 1; ticks <= 100; ticks++)
        {
            BehaveResult result = tree.Tick(this, tree, null);
            if (result != BehaveResult.Running) { return (result, ticks); }
        }
        return (BehaveResult.Running, 100);
    }
}

/// <summary>
/// Full-signature handlers for the nodes of T22 and T23, noting the node's name, string and float.
/// </summary>
public class HandlerAgent : RecordingAgent
{
    public BehaveResult TickStartAnimationAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Handle(1, sender, stringParameter, floatParameter); }
    public BehaveResult TickAttackAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Handle(6, sender, stringParameter, floatParameter); }
    public BehaveResult TickSpawnChildAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Handle(13, sender, stringParameter, floatParameter); }
    public BehaveResult TickLookAtTargetAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Handle(14, sender, stringParameter, floatParameter); }
    public BehaveResult TickJumpTowardTargetAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Handle(15, sender, stringParameter, floatParameter); }
    public BehaveResult TickDurationDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Handle(19, sender, stringParameter, floatParameter); }
    public BehaveResult TickIfRandomDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) { return Handle(24, sender, stringParameter, floatParameter); }
}

/// <summary>HandlerAgent with an init handler for StartAnimation that answers InitAnswer.</summary>
public class InitAgent : HandlerAgent
{
    public BehaveResult InitAnswer;

    public BehaveResult InitStartAnimationAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
    {
        Calls.Add("Init StartAnimation");
        return InitAnswer;
    }
}

/// <summary>
/// The other forms ReflectForwards binds: a Tree-only handler, a property, and a handler with the
/// wrong return type.
/// </summary>
public class BindingAgent : RecordingAgent
{
    public BehaveResult TickStartAnimationAction(Tree sender)
    {
        Calls.Add("short StartAnimation");
        return BehaveResult.Success;
    }

    public BehaveResult LookAtTargetAction
    {
        get { Calls.Add("get LookAtTarget"); return BehaveResult.Success; }
        set { Calls.Add("set LookAtTarget " + value); }
    }

    public void TickAttackAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
    {
        Calls.Add("void Attack");
    }
}
