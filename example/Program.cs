/*
 * Runs each behaviour tree named on the command line against a console agent. Each argument is
 * parsed as a tree type and ticked up to 100 times with a fresh agent that prints every node it
 * runs and reports success, so the output shows the order in which the tree visits its nodes.
 */
using System;
using Behave.Runtime;

// The game's part: hands an agent to the catalogue and ticks each tree named on the command line.
public class ExampleAgent : IAgent
{
    public BehaveResult Tick(Tree sender, bool init)
    {
        int id = sender.ActiveID;
        // ActiveID holds the id being dispatched only during TickAgent, and any id that is not an
        // action is named as a decorator.
        Console.WriteLine("  " + (BLBehaviourLibraryEpic.IsAction(id) ? ((BLBehaviourLibraryEpic.ActionType)id).ToString() : ((BLBehaviourLibraryEpic.DecoratorType)id).ToString()));
        return BehaveResult.Success;
    }

    public void Reset(Tree sender)
    {
    }

    public int SelectTopPriority(Tree sender, params int[] IDs)
    {
        // Picks the first id offered, so a priority node takes the first choice in its list.
        return IDs[0];
    }

    public BehaveResult TickSpawnChildAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
    {
        Console.WriteLine("  SpawnChild " + stringParameter + " x" + floatParameter);
        return BehaveResult.Success;
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        foreach (string arg in args)
        {
            ExampleAgent agent = new ExampleAgent();
            BLBehaviourLibraryEpic.TreeType type;
            Tree tree = Enum.TryParse(arg, out type) ? BLBehaviourLibraryEpic.InstantiateTree(type, agent) : null;
            if (tree == null)
            {
                Console.WriteLine("No such tree: " + arg);
                continue;
            }
            BehaveResult result = BehaveResult.Running;
            int ticks = 0;
            while (result == BehaveResult.Running && ticks < 100)
            {
                result = tree.Tick(agent, tree, null);
                ticks++;
            }
            Console.WriteLine(tree.Name + ": " + result + " after " + ticks + " ticks");
        }
    }
}
