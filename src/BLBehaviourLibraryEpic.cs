/*
 * Links each named behaviour tree kind to the tree class that implements it, in both directions,
 * and sorts plain integer node ids into action or decorator ids. InstantiateTree turns a TreeType
 * into a new tree bound to an agent, and Type maps a tree object back to its TreeType. Both use
 * the same 24 pairs, and anything they do not cover comes back as null or Unknown. The action ids
 * (1 to 16) and decorator ids (17 to 25) sit in ranges that touch but do not overlap, so a bare
 * int can be classified by its range alone.
 */
using Behave.Runtime;

public class BLBehaviourLibraryEpic
{
  public enum ActionType
  {
    /// <summary>
    /// Numbering starts at 1 rather than 0 and stops at 16, just below DecoratorType's first value
    /// of 17, so no action id equals a decorator id.
    /// </summary>
    StartAnimation = 1,
    WalkRandomDir = 2,
    Stop = 3,
    Wait = 4,
    SeekTarget = 5,
    Attack = 6,
    EvadeTarget = 7,
    StartAnimationOnce = 8,
    DieEffect = 9,
    NotifyDeath = 10,
    AdjustExperience = 11,
    Destroy = 12,
    SpawnChild = 13,
    LookAtTarget = 14,
    JumpTowardTarget = 15,
    Unknown = 16
  }
  public enum DecoratorType
  {
    /// <summary>
    /// These values carry on from ActionType, covering 17 to 25, and IsDecorator tests exactly that
    /// span; for example, 24 (IfRandom) counts as a decorator but 16 does not.
    /// </summary>
    WhileAlive = 17,
    WhileTargetNotInRange = 18,
    Duration = 19,
    WhileTargetInRange = 20,
    WhileHealth = 21,
    WhileNotHealth = 22,
    WhileNotCreative = 23,
    IfRandom = 24,
    Unknown = 25
  }
  public enum ContextType
  {
    /// <summary>
    /// The only member is Unknown, with value 0, and nothing in this class reads ContextType.
    /// </summary>
    Unknown = 0
  }
  public enum PriorityType
  {
    /// <summary>
    /// The values do not follow the name suffixes: Output1 is 0, Output3 is 1, Output2 is 2 and
    /// Output4 is 3. Sorting by value therefore gives the order 1, 3, 2, 4, so go by the number and
    /// not by the name.
    /// </summary>
    PriorityOutput1 = 0,
    PriorityOutput3 = 1,
    PriorityOutput2 = 2,
    PriorityOutput4 = 3,
    Unknown = 4
  }
  public enum TreeType
  {
    /// <summary>
    /// The values 0 to 23 each match the class whose T suffix has the same number; for example,
    /// EPIC_AragogWander = 21 goes with BTBehaviourLibraryEpicC0T21. Unknown is 24.
    /// </summary>
    EPIC_WerewolfBehaviour = 0,
    EPIC_WerewolfChase = 1,
    EPIC_WerewolfDeath = 2,
    EPIC_WerewolfEvade = 3,
    EPIC_WerewolfWander = 4,
    EPIC_BarlogBehaviour = 5,
    EPIC_BarlogChase = 6,
    EPIC_BarlogDeath = 7,
    EPIC_BarlogEvade = 8,
    EPIC_BarlogWander = 9,
    EPIC_ShivaBehaviour = 10,
    EPIC_ShivaChase = 11,
    EPIC_ShivaDeath = 12,
    EPIC_ShivaWander = 13,
    EPIC_ShivaAttack = 14,
    EPIC_ShivaChooseAttack = 15,
    EPIC_AragogBehaviour = 16,
    EPIC_AragogAttack = 17,
    EPIC_AragogChase = 18,
    EPIC_AragogDeath = 19,
    EPIC_AragogChooseAttack = 20,
    EPIC_AragogWander = 21,
    EPIC_AragogSpecialAttack = 22,
    EPIC_ShivaSpecialAttack = 23,
    Unknown = 24
  }
  /// <summary>
  /// Each call builds a new tree and passes the agent to its constructor, so two calls never share
  /// an instance. Type reverses this by using the same value-to-class pairs.
  /// </summary>
  public static Tree InstantiateTree(TreeType treeType, IAgent agent)
  {
    switch (treeType)
    {
      case TreeType.EPIC_WerewolfBehaviour:
      return new BTBehaviourLibraryEpicC0T0(agent);
      case TreeType.EPIC_WerewolfChase:
      return new BTBehaviourLibraryEpicC0T1(agent);
      case TreeType.EPIC_WerewolfDeath:
      return new BTBehaviourLibraryEpicC0T2(agent);
      case TreeType.EPIC_WerewolfEvade:
      return new BTBehaviourLibraryEpicC0T3(agent);
      case TreeType.EPIC_WerewolfWander:
      return new BTBehaviourLibraryEpicC0T4(agent);
      case TreeType.EPIC_BarlogBehaviour:
      return new BTBehaviourLibraryEpicC0T5(agent);
      case TreeType.EPIC_BarlogChase:
      return new BTBehaviourLibraryEpicC0T6(agent);
      case TreeType.EPIC_BarlogDeath:
      return new BTBehaviourLibraryEpicC0T7(agent);
      case TreeType.EPIC_BarlogEvade:
      return new BTBehaviourLibraryEpicC0T8(agent);
      case TreeType.EPIC_BarlogWander:
      return new BTBehaviourLibraryEpicC0T9(agent);
      case TreeType.EPIC_ShivaBehaviour:
      return new BTBehaviourLibraryEpicC0T10(agent);
      case TreeType.EPIC_ShivaChase:
      return new BTBehaviourLibraryEpicC0T11(agent);
      case TreeType.EPIC_ShivaDeath:
      return new BTBehaviourLibraryEpicC0T12(agent);
      case TreeType.EPIC_ShivaWander:
      return new BTBehaviourLibraryEpicC0T13(agent);
      case TreeType.EPIC_ShivaAttack:
      return new BTBehaviourLibraryEpicC0T14(agent);
      case TreeType.EPIC_ShivaChooseAttack:
      return new BTBehaviourLibraryEpicC0T15(agent);
      case TreeType.EPIC_AragogBehaviour:
      return new BTBehaviourLibraryEpicC0T16(agent);
      case TreeType.EPIC_AragogAttack:
      return new BTBehaviourLibraryEpicC0T17(agent);
      case TreeType.EPIC_AragogChase:
      return new BTBehaviourLibraryEpicC0T18(agent);
      case TreeType.EPIC_AragogDeath:
      return new BTBehaviourLibraryEpicC0T19(agent);
      case TreeType.EPIC_AragogChooseAttack:
      return new BTBehaviourLibraryEpicC0T20(agent);
      case TreeType.EPIC_AragogWander:
      return new BTBehaviourLibraryEpicC0T21(agent);
      case TreeType.EPIC_AragogSpecialAttack:
      return new BTBehaviourLibraryEpicC0T22(agent);
      case TreeType.EPIC_ShivaSpecialAttack:
      return new BTBehaviourLibraryEpicC0T23(agent);
    }

    // This line is reached for Unknown and for any int cast to TreeType that is outside 0 to 23,
    // so callers must check the result for null before using it.
    return null;
  }
  /// <summary>
  /// Checks the tree's runtime class with 'is' against T0 through T23 in order and returns the
  /// first kind that matches. A null tree fails every 'is' test and falls through to Unknown.
  /// Because 'is' also matches subclasses, a class derived from one of these would report the kind
  /// of the first listed class it inherits from.
  /// </summary>
  public static TreeType Type(Tree tree)
  {
    if(tree is BTBehaviourLibraryEpicC0T0)
    {
      return TreeType.EPIC_WerewolfBehaviour;
    }
    else if(tree is BTBehaviourLibraryEpicC0T1)
    {
      return TreeType.EPIC_WerewolfChase;
    }
    else if(tree is BTBehaviourLibraryEpicC0T2)
    {
      return TreeType.EPIC_WerewolfDeath;
    }
    else if(tree is BTBehaviourLibraryEpicC0T3)
    {
      return TreeType.EPIC_WerewolfEvade;
    }
    else if(tree is BTBehaviourLibraryEpicC0T4)
    {
      return TreeType.EPIC_WerewolfWander;
    }
    else if(tree is BTBehaviourLibraryEpicC0T5)
    {
      return TreeType.EPIC_BarlogBehaviour;
    }
    else if(tree is BTBehaviourLibraryEpicC0T6)
    {
      return TreeType.EPIC_BarlogChase;
    }
    else if(tree is BTBehaviourLibraryEpicC0T7)
    {
      return TreeType.EPIC_BarlogDeath;
    }
    else if(tree is BTBehaviourLibraryEpicC0T8)
    {
      return TreeType.EPIC_BarlogEvade;
    }
    else if(tree is BTBehaviourLibraryEpicC0T9)
    {
      return TreeType.EPIC_BarlogWander;
    }
    else if(tree is BTBehaviourLibraryEpicC0T10)
    {
      return TreeType.EPIC_ShivaBehaviour;
    }
    else if(tree is BTBehaviourLibraryEpicC0T11)
    {
      return TreeType.EPIC_ShivaChase;
    }
    else if(tree is BTBehaviourLibraryEpicC0T12)
    {
      return TreeType.EPIC_ShivaDeath;
    }
    else if(tree is BTBehaviourLibraryEpicC0T13)
    {
      return TreeType.EPIC_ShivaWander;
    }
    else if(tree is BTBehaviourLibraryEpicC0T14)
    {
      return TreeType.EPIC_ShivaAttack;
    }
    else if(tree is BTBehaviourLibraryEpicC0T15)
    {
      return TreeType.EPIC_ShivaChooseAttack;
    }
    else if(tree is BTBehaviourLibraryEpicC0T16)
    {
      return TreeType.EPIC_AragogBehaviour;
    }
    else if(tree is BTBehaviourLibraryEpicC0T17)
    {
      return TreeType.EPIC_AragogAttack;
    }
    else if(tree is BTBehaviourLibraryEpicC0T18)
    {
      return TreeType.EPIC_AragogChase;
    }
    else if(tree is BTBehaviourLibraryEpicC0T19)
    {
      return TreeType.EPIC_AragogDeath;
    }
    else if(tree is BTBehaviourLibraryEpicC0T20)
    {
      return TreeType.EPIC_AragogChooseAttack;
    }
    else if(tree is BTBehaviourLibraryEpicC0T21)
    {
      return TreeType.EPIC_AragogWander;
    }
    else if(tree is BTBehaviourLibraryEpicC0T22)
    {
      return TreeType.EPIC_AragogSpecialAttack;
    }
    else if(tree is BTBehaviourLibraryEpicC0T23)
    {
      return TreeType.EPIC_ShivaSpecialAttack;
    }

    // This is returned for a null tree and for any tree class not paired above, which includes
    // trees from other libraries passed in by mistake.
    return TreeType.Unknown;
  }
  public static bool IsAction(int id)
  {
    // The range 1..16 matches ActionType, Unknown included; an action value numbered past
    // Unknown falls outside it, and IsAction returns false for it.
    return (int)ActionType.StartAnimation <= id && id <= (int)ActionType.Unknown;
  }
  /// <summary>
  /// Both ends are inclusive: 17 and 25 return true, while 16 and 26 return false. The Unknown
  /// value 25 is counted as a decorator.
  /// </summary>
  public static bool IsDecorator(int id)
  {
    return (int)DecoratorType.WhileAlive <= id && id <= (int)DecoratorType.Unknown;
  }
}
