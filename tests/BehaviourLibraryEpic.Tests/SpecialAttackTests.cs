/*
 * Ticks the two special attack trees through agents that log each handler call and can be set to
 * answer a given node id with a fixed result. The tests pin the exact order of calls and how a
 * failing decorator or a failing action changes the outcome. They also check that a failed or
 * reset tree starts again at its first step, and how an init handler's answer gates the tick
 * handler.
 */
using TreeType = BLBehaviourLibraryEpic.TreeType;

/// <summary>The special attacks T22 and T23, as the game ticks them, and the tree logic they rest on.</summary>
public class SpecialAttackTests
{
    [Fact]
    public void AragogSpecialAttackRunsItsStepsOneATick()
    {
        var agent = new HandlerAgent();
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(TreeType.EPIC_AragogSpecialAttack, agent);

        // Run gives back the result and a count: here Success and 5, against the nine calls below.
        // Shiva logs the same nine steps but gives 3.
        Assert.Equal((BehaveResult.Success, 5), agent.Run(tree));
        Assert.Equal(new[] { "StartAnimation jump 0", "SpawnChild MobsPrefabs/Spider 5", "Duration 0.5", "LookAtTarget 0.5", "IfRandom 0.5", "Duration 0.8", "JumpTowardTarget jump 2", "IfRandom 0.5", "Attack 0" }, agent.Calls);
        // The priority node is asked exactly once, with the outputs 0 and 2 in that order.
        Assert.Equal(new[] { 0, 2 }, agent.PriorityAsks.Single());
    }

    [Fact]
    public void ShivaSpecialAttackChainsItsSteps()
    {
        var agent = new HandlerAgent();
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(TreeType.EPIC_ShivaSpecialAttack, agent);

        Assert.Equal((BehaveResult.Success, 3), agent.Run(tree));
        Assert.Equal(new[] { "StartAnimation Jump 0", "SpawnChild MobsPrefabs/DragonBat 5", "Duration 0.5", "LookAtTarget 0.5", "IfRandom 0.5", "Duration 0.8", "JumpTowardTarget Jump 2", "IfRandom 0.5", "Attack 0" }, agent.Calls);
    }

    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack)]
    [InlineData(TreeType.EPIC_WerewolfBehaviour)]
    public void APriorityAnsweredWithNoneFailsTheTree(TreeType type)
    {
        // With the priority answered as Unknown, the tree must fail before any handler call is
        // logged.
        var agent = new RecordingAgent { Priority = BLBehaviourLibraryEpic.PriorityType.Unknown };
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

        Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
        Assert.Empty(agent.Calls);
    }

    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack)]
    [InlineData(TreeType.EPIC_ShivaSpecialAttack)]
    public void AFailingDecoratorSkipsItsChildAndItsStepSucceeds(TreeType type)
    {
        var agent = new HandlerAgent();
        // Id 19 falls in the decorator range 17..25. Failing it must drop LookAtTarget, yet the
        // run must still reach Attack and succeed overall.
        agent.Answer(19, BehaveResult.Failure);
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

        Assert.Equal(BehaveResult.Success, agent.Run(tree).result);
        Assert.DoesNotContain("LookAtTarget 0.5", agent.Calls);
        Assert.Contains("Attack 0", agent.Calls);
    }

    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack, "StartAnimation jump 0")]
    [InlineData(TreeType.EPIC_ShivaSpecialAttack, "StartAnimation Jump 0")]
    public void AFailingStepFailsTheTreeAndTheNextTickStartsAtTheFirstStep(TreeType type, string firstStep)
    {
        var agent = new HandlerAgent();
        // Id 14 falls in the action range 1..16. Its failure must end the run before any IfRandom
        // call.
        agent.Answer(14, BehaveResult.Failure);
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

        Assert.Equal(BehaveResult.Failure, agent.Run(tree).result);
        Assert.DoesNotContain("IfRandom 0.5", agent.Calls);
        // Clearing the log lets the second tick show that it starts again at the first step, not
        // at the step that failed.
        agent.Calls.Clear();
        tree.Tick(agent, tree, null);
        Assert.Equal(firstStep, agent.Calls[0]);
    }

    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack, 1, "StartAnimation jump 0", 2)]
    [InlineData(TreeType.EPIC_ShivaSpecialAttack, 13, "StartAnimation Jump 0", 0)]
    public void AResetOfARunningTreeStartsItAgainFromTheTop(TreeType type, int runningId, string firstStep, int priorityAsks)
    {
        var agent = new HandlerAgent();
        // Holding action id 1 (Aragog) or 13 (Shiva) at Running keeps the tree Running after its
        // first tick, so the Reset below happens mid-run.
        agent.Answer(runningId, BehaveResult.Running);
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

        Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
        tree.Reset(agent, tree, null);
        // Only Calls is cleared, so PriorityAsks counts both ticks: 2 for Aragog, one ask per
        // tick, and 0 for Shiva, which never asks.
        agent.Calls.Clear();
        tree.Tick(agent, tree, null);
        Assert.Equal(firstStep, agent.Calls[0]);
        Assert.Equal(priorityAsks, agent.PriorityAsks.Count);
    }

    /// <summary>
    /// T22 skips the tick handler while its init handler answers Running and ignores a Failure;
    /// T23, and the base tree after it, fail the node on Failure and ignore Running.
    /// </summary>
    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack, BehaveResult.Running, BehaveResult.Running, new[] { "Init StartAnimation" })]
    [InlineData(TreeType.EPIC_AragogSpecialAttack, BehaveResult.Failure, BehaveResult.Running, new[] { "Init StartAnimation", "StartAnimation jump 0" })]
    [InlineData(TreeType.EPIC_ShivaSpecialAttack, BehaveResult.Failure, BehaveResult.Failure, new[] { "Init StartAnimation" })]
    [InlineData(TreeType.EPIC_ShivaSpecialAttack, BehaveResult.Running, BehaveResult.Running, new[] { "Init StartAnimation", "StartAnimation Jump 0", "SpawnChild MobsPrefabs/DragonBat 5" })]
    [InlineData(TreeType.EPIC_WerewolfWander, BehaveResult.Failure, BehaveResult.Failure, new[] { "WhileAlive", "Init StartAnimation" })]
    [InlineData(TreeType.EPIC_WerewolfWander, BehaveResult.Running, BehaveResult.Running, new[] { "WhileAlive", "Init StartAnimation", "StartAnimation walk 0" })]
    public void InitHandlersGateTheTickHandler(TreeType type, BehaveResult initAnswer, BehaveResult result, string[] calls)
    {
        // InitAnswer is what the init handler returns. The expected calls show whether the tick
        // handler ran after it.
        var agent = new InitAgent { InitAnswer = initAnswer };
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

        // For example, Shiva answered with Running still logs StartAnimation and SpawnChild and
        // stays Running, while Aragog logs only its init call.
        Assert.Equal(result, tree.Tick(agent, tree, null));
        Assert.Equal(calls, agent.Calls);
    }
}
