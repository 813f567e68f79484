/*
 * Checks, for trees built by BLBehaviourLibraryEpic.InstantiateTree, which of the agent's members
 * end up driving the nodes. A Tree-only handler, a property getter and setter, a full-signature
 * handler and the agent's generic Tick each write different text to RecordingAgent's Calls. The
 * tests tell them apart by that text, by the result of RecordingAgent.Run and, for a failed
 * registration, by what is written to standard error.
 */
using TreeType = BLBehaviourLibraryEpic.TreeType;

/// <summary>How ReflectForwards, the Set*Forward methods and ResetForwards bind the agent's handlers.</summary>
public class BindingTests
{
    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack)]
    [InlineData(TreeType.EPIC_ShivaSpecialAttack)]
    [InlineData(TreeType.EPIC_ShivaAttack)]
    public void ShortHandlersPropertiesAndWrongReturnTypes(TreeType type)
    {
        var agent = new BindingAgent();
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

        Assert.Equal(BehaveResult.Success, agent.Run(tree).result);
        Assert.Contains("short StartAnimation", agent.Calls);
        // The getter serves as the tick and the setter then receives its Success, in that order.
        Assert.Equal(new[] { "get LookAtTarget", "set LookAtTarget Success" }, agent.Calls.Where(call => call.Contains("LookAtTarget")));
        // A bare "Attack" comes only from the agent's generic Tick, showing that the
        // void-returning TickAttackAction was not bound.
        Assert.Contains("Attack", agent.Calls);
        Assert.DoesNotContain("StartAnimation", agent.Calls);
        Assert.DoesNotContain("void Attack", agent.Calls);
    }

    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack, 2, "Unable to register tick forward for ID 2 - IsAction: True, IsDecorator: False.")]
    [InlineData(TreeType.EPIC_ShivaAttack, 26, "Unable to register tick forward for ID 26 - IsAction: False, IsDecorator: False.")]
    public void AnIdTheTreeCannotBindIsLoggedAndBindsNothing(TreeType type, int id, string line)
    {
        var agent = new RecordingAgent();
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);
        var error = new StringWriter();
        TextWriter standardError = Console.Error;
        // Standard error is redirected to capture the logged line, and is restored in finally even
        // if SetTickForward throws.
        Console.SetError(error);
        try
        {
            tree.SetTickForward(id, (Tree sender) => BehaveResult.Failure);
        }
        finally
        {
            Console.SetError(standardError);
        }

        Assert.Contains(line, error.ToString());
        // Success shows that the Failure handler was not attached to any node.
        Assert.Equal(BehaveResult.Success, agent.Run(tree).result);
    }

    [Theory]
    [InlineData(TreeType.EPIC_AragogSpecialAttack)]
    [InlineData(TreeType.EPIC_ShivaSpecialAttack)]
    [InlineData(TreeType.EPIC_ShivaAttack)]
    public void ResetForwardsSendsEveryNodeBackToTheAgent(TreeType type)
    {
        var agent = new HandlerAgent();
        Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, agent);

        tree.ResetForwards();
        Assert.Equal(BehaveResult.Success, agent.Run(tree).result);
        Assert.Contains("Attack", agent.Calls);
        // Handle always appends the float, so a call with no space came from the agent's generic
        // Tick rather than from a bound handler.
        Assert.All(agent.Calls, call => Assert.DoesNotContain(" ", call));
    }
}
