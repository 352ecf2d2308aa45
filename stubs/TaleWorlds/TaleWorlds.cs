// Stand-in for the host game's API, which no registry serves: only what the mod uses, so that it
// builds and runs outside the host. The host's message log is the console here.
using System;
using System.Runtime.CompilerServices;
using TaleWorlds.Core;
using TaleWorlds.Localization;

namespace TaleWorlds.Localization
{
    public class TextObject
    {
        private readonly string _text;

        public TextObject(string text)
        {
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}

namespace TaleWorlds.Core
{
    public class Crafting
    {
        /// <summary>
        /// The host's own plain name. NoInlining keeps Mono from inlining it into its caller,
        /// where a Harmony postfix would never run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TextObject GetRandomCraftName()
        {
            return new TextObject("Crafted Weapon");
        }
    }

    public class Game
    {
    }

    public class InformationMessage
    {
        public InformationMessage(string information)
        {
            Information = information;
        }

        public string Information { get; }
    }

    public static class InformationManager
    {
        public static void DisplayMessage(InformationMessage message)
        {
            Console.WriteLine(message.Information);
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public class Mission
    {
    }

    public abstract class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad()
        {
        }

        public virtual void OnGameInitializationFinished(Game game)
        {
        }

        public virtual void OnMissionBehaviourInitialize(Mission mission)
        {
        }

        protected virtual void OnApplicationTick(float dt)
        {
        }
    }
}
