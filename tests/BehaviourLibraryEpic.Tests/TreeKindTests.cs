/*
 * Checks each kind of monster tree (chase, death, evade, wander, attack, and the priority-driven
 * behaviour and attack choice) across the monsters that share it. Trees with a fixed path go
 * through AssertRun, which expects Success with a given count and every logged call in order. The
 * priority trees are instead ticked once for each priority output, checking which subtree starts
 * and that the root tree is the sender of every call.
 */
using PriorityType = BLBehaviourLibraryEpic.PriorityType;
using TreeType = BLBehaviourLibraryEpic.TreeType;

/// <summary>One test a kind of the trees T0..T21, over the monsters that have it.</summary>
public class TreeKindTests
{
    [Theory]
    [InlineData(TreeType.EPIC_WerewolfBehaviour, "WhileNotHealth")]
    [InlineData(TreeType.EPIC_BarlogBehaviour, "WhileNotHealth")]
    [InlineData(TreeType.EPIC_ShivaBehaviour, "WhileTargetInRange")]
    [InlineData(TreeType.EPIC_AragogBehaviour, "WhileTargetInRange")]
    public void BehaviourRunsTheTreeOfEachPriorityOutputThroughTheRoot(TreeType type, string output2)
    {
        // Outputs 1, 3 and 4 start the same node for all four monsters. Only output 2 differs:
        // WhileNotHealth for Werewolf and Barlog, WhileTargetInRange for Shiva and Aragog.
        var expected = new Dictionary<PriorityType, string>
        {
            [PriorityType.PriorityOutput1] = "StartAnimationOnce",
            [PriorityType.PriorityOutput2] = output2,
            [PriorityType.PriorityOutput3] = "WhileTargetNotInRange",
            [PriorityType.PriorityOutput4] = "WhileAlive",
        };
        foreach (var (output, firstNode) in expected)
        {
            var agent = new RecordingAgent { Priority = output };
            Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

            tree.Tick(agent, tree, null);
            // The outputs are asked in the order 0, 2, 1, 3, whichever output is answered.
            Assert.Equal(new[] { 0, 2, 1, 3 }, agent.PriorityAsks[0]);
            Assert.Equal(firstNode, agent.Calls[0]);
            // Every logged sender must be the root tree, including calls made by nodes inside a
            // subtree.
            Assert.All(agent.Senders, sender => Assert.Same(tree, sender));
        }
    }

    /// <summary>
    /// Werewolf and Barlog attack after seeking and take 2 ticks, while Shiva and Aragog only seek,
    /// in 1 tick. The range given to WhileTargetNotInRange differs per monster.
    /// </summary>
    [Theory]
    [InlineData(TreeType.EPIC_WerewolfChase, 2, new[] { "WhileTargetNotInRange 2", "SeekTarget 0", "Attack 0" })]
    [InlineData(TreeType.EPIC_BarlogChase, 2, new[] { "WhileTargetNotInRange 3", "SeekTarget 0", "Attack 0" })]
    [InlineData(TreeType.EPIC_ShivaChase, 1, new[] { "WhileTargetNotInRange 4", "SeekTarget 0" })]
    [InlineData(TreeType.EPIC_AragogChase, 1, new[] { "WhileTargetNotInRange 3", "SeekTarget 0" })]
    public void ChaseSeeksTheTarget(TreeType type, int ticks, string[] calls)
    {
        AssertRun(type, ticks, calls);
    }

    [Theory]
    [InlineData(TreeType.EPIC_WerewolfDeath, "AdjustExperience 50")]
    [InlineData(TreeType.EPIC_BarlogDeath, "AdjustExperience 80")]
    [InlineData(TreeType.EPIC_ShivaDeath, "AdjustExperience 200")]
    [InlineData(TreeType.EPIC_AragogDeath, "AdjustExperience 200")]
    public void DeathRunsItsFiveActionsInOrder(TreeType type, string adjustExperience)
    {
        // All four monsters run the same five steps. Only the AdjustExperience amount changes: 50,
        // 80 or 200.
        AssertRun(type, 5, new[] { "StartAnimationOnce die 0", "DieEffect 0", "NotifyDeath 0", adjustExperience, "Destroy 5" });
    }

    [Theory]
    [InlineData(TreeType.EPIC_WerewolfEvade)]
    [InlineData(TreeType.EPIC_BarlogEvade)]
    public void EvadeEvadesWhileNotHealthy(TreeType type)
    {
        AssertRun(type, 1, new[] { "WhileNotHealth 0.25", "EvadeTarget 0" });
    }

    [Theory]
    [InlineData(TreeType.EPIC_WerewolfWander)]
    [InlineData(TreeType.EPIC_BarlogWander)]
    [InlineData(TreeType.EPIC_ShivaWander)]
    [InlineData(TreeType.EPIC_AragogWander)]
    public void WanderWalksWhileAlive(TreeType type)
    {
        // WhileAlive is logged before each of the four actions, which matches the count of 4
        // ticks.
        AssertRun(type, 4, new[] { "WhileAlive 0", "StartAnimation walk 0", "WhileAlive 0", "WalkRandomDir 0", "WhileAlive 0", "Stop 0", "WhileAlive 0", "Wait 2" });
    }

    [Theory]
    [InlineData(TreeType.EPIC_ShivaAttack, "WhileTargetInRange 4")]
    [InlineData(TreeType.EPIC_AragogAttack, "WhileTargetInRange 3")]
    public void AttackAttacksWhileTheTargetIsInRange(TreeType type, string decorator)
    {
        // The range decorator is logged again before each of the three actions, which matches the
        // count of 3 ticks.
        AssertRun(type, 3, new[] { decorator, "LookAtTarget 0.5", decorator, "StartAnimation attack 0", decorator, "Attack 0" });
    }

    [Theory]
    [InlineData(TreeType.EPIC_ShivaChooseAttack, "StartAnimation Jump 0")]
    [InlineData(TreeType.EPIC_AragogChooseAttack, "StartAnimation jump 0")]
    public void ChooseAttackStartsTheSpecialAttackOrTheAttack(TreeType type, string specialAttack)
    {
        // Output 1 must open the special attack and output 2 the plain attack.
        foreach (var (output, firstNode) in new[] { (PriorityType.PriorityOutput1, specialAttack), (PriorityType.PriorityOutput2, "WhileTargetInRange") })
        {
            var agent = new HandlerAgent { Priority = output };
            Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

            tree.Tick(agent, tree, null);
            Assert.Equal(new[] { 0, 2 }, agent.PriorityAsks[0]);
            Assert.Equal(firstNode, agent.Calls[0]);
            Assert.All(agent.Senders, sender => Assert.Same(tree, sender));
        }
    }

    private static void AssertRun(TreeType type, int ticks, string[] calls)
    {
        var agent = new RecordingAgent();
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);
        // BindAll is called on the tree before the run, whereas the priority tests above tick
        // without calling it.
        agent.BindAll(tree);

        Assert.Equal((BehaveResult.Success, ticks), agent.Run(tree));
        Assert.Equal(calls, agent.Calls);
    }
}
