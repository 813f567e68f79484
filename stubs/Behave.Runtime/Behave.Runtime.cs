// Stand-in for the Behave runtime (Behave.Runtime), which no package registry serves. It holds only
// the members that the epic library's trees call or override: the result enum, the six forward
// delegates, the agent interface, the runtime clock, error logging and the abstract Tree.
namespace Behave.Runtime
{
    public enum BehaveResult { Running, Success, Failure }

    public delegate BehaveResult TickForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
    public delegate BehaveResult TickForwardShort(Tree sender);
    public delegate BehaveResult TickForwardProperty();
    public delegate void ResetForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
    public delegate void ResetForwardShort(Tree sender);
    public delegate void ResetForwardProperty(BehaveResult value);

    /// <summary>
    /// Implemented by the game and handed to the trees: the generic tick and reset for nodes with no
    /// bound handler, and the choice of a priority output.
    /// </summary>
    public interface IAgent
    {
        BehaveResult Tick(Tree sender, bool init);
        void Reset(Tree sender);
        int SelectTopPriority(Tree sender, params int[] IDs);
    }

    public static class Core
    {
        internal static System.Diagnostics.Stopwatch Clock;

        /// <summary>Starts the runtime clock on the first call; later calls leave it running.</summary>
        public static void Init()
        {
            if (Clock == null) { Clock = System.Diagnostics.Stopwatch.StartNew(); }
        }
    }

    public static class Resources
    {
        /// <summary>Seconds since the first Core.Init, 0 before it.</summary>
        public static float Time { get { return Core.Clock == null ? 0f : (float)Core.Clock.Elapsed.TotalSeconds; } }

        public static void LogError(string message)
        {
            System.Console.Error.WriteLine(message);
        }
    }

    public abstract class Tree
    {
        /// <summary>Attaches the agent; the stand-in keeps nothing.</summary>
        protected void Init(IAgent agent)
        {
        }

        public abstract int ActiveContext { get; }
        public abstract float Frequency { get; }
        public abstract int ActiveID { get; }
        public abstract int LastTicked { get; }
        public abstract int LastTickedAction { get; set; }
        public abstract int LastTickedDecorator { get; set; }
        public abstract float LastTickTime { get; }
        public abstract string Name { get; }
        public abstract int ActiveComponent { get; }
        public abstract bool TickInit { get; }
        public abstract int DataSize { get; }
        public abstract bool DebugAvailable { get; }
        public abstract object AssetData { get; }
        public abstract object ActiveAssetComponent { get; }
        public abstract object ActiveReferenceTree { get; }

        public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
        public abstract void Reset(IAgent agent, Tree sender, object data);
        public abstract BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data);
        public abstract void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data);

        public abstract void SetInitForward(int id, TickForward init);
        public abstract void SetInitForward(int id, TickForwardShort init);
        public abstract void SetTickForward(int id, TickForward tick);
        public abstract void SetTickForward(int id, TickForwardShort tick);
        public abstract void SetTickForward(int id, TickForwardProperty tick);
        public abstract void SetResetForward(int id, ResetForward reset);
        public abstract void SetResetForward(int id, ResetForwardShort reset);
        public abstract void SetResetForward(int id, ResetForwardProperty reset);
        public abstract void ReflectForwards(object target);
        public abstract void ResetForwards();
    }
}
