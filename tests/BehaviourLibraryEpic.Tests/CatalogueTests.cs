/*
 * Checks the catalogue that turns each tree type into a built tree and maps the tree back to its
 * type, and the id ranges that class node ids as actions or decorators.
 */
using TreeType = BLBehaviourLibraryEpic.TreeType;

public class CatalogueTests
{
    [Fact]
    public void InstantiateTreeGivesEachTypeItsTreeAndTypeMapsItBack()
    {
        foreach (TreeType type in Enum.GetValues<TreeType>().Where(type => type != TreeType.Unknown))
        {
            Tree tree = BLBehaviourLibraryEpic.InstantiateTree(type, new RecordingAgent());
            Assert.Equal(type, BLBehaviourLibraryEpic.Type(tree));
            // The name is the type with its EPIC_ prefix replaced by "EPIC.", so EPIC_AragogChase
            // must give EPIC.AragogChase.
            Assert.Equal("EPIC." + type.ToString().Substring("EPIC_".Length), tree.Name);
        }
        Assert.Null(BLBehaviourLibraryEpic.InstantiateTree(TreeType.Unknown, new RecordingAgent()));
        Assert.Equal(TreeType.Unknown, BLBehaviourLibraryEpic.Type(null));
    }

    /// <summary>
    /// Each boundary is tested from both sides: ids 1..16 are actions, 17..25 are decorators, and 0
    /// and 26 are neither.
    /// </summary>
    [Theory]
    [InlineData(0, false, false)]
    [InlineData(1, true, false)]
    [InlineData(16, true, false)]
    [InlineData(17, false, true)]
    [InlineData(25, false, true)]
    [InlineData(26, false, false)]
    public void IdsAreClassedAsActionOrDecorator(int id, bool action, bool decorator)
    {
        Assert.Equal(action, BLBehaviourLibraryEpic.IsAction(id));
        Assert.Equal(decorator, BLBehaviourLibraryEpic.IsDecorator(id));
    }
}
