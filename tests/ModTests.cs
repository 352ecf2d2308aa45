/*
 * Tests drive the mod as the host would: a static constructor loads it once, then each test checks
 * the patched host name method, the generator's word pairs, the fallback when generation cannot
 * run, and the start notice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using Xunit;

namespace ItemNameGenerator.Tests
{
    /// <summary>
    /// One class: the Harmony patch and the word lists are process-wide.
    /// </summary>
    public class ModTests
    {
        private const string HostName = "Crafted Weapon";

        /// <summary>
        /// Runs once before any test, so every test sees the mod already loaded.
        /// </summary>
        static ModTests()
        {
            // The host calls the protected OnSubModuleLoad once when it loads the mod.
            typeof(MBSubModuleBase).GetMethod("OnSubModuleLoad", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new ItemNameGenSubmodule(), null);
        }

        [Fact]
        public void LoadedModNamesCraftedWeapons()
        {
            // Passes only if loading changed what the host method returns.
            Assert.NotEqual(HostName, Crafting.GetRandomCraftName().ToString());
        }

        [Fact]
        public void EveryNameJoinsOnePairUpperCased()
        {
            for (int i = 0; i < 500; i++)
            {
                string name = NameGenerator.GenerateName();
                Assert.True(FromPair(name, NameGenerator.FirstPartsOne, NameGenerator.SecondPartsOne)
                    || FromPair(name, NameGenerator.FirstPartsTwo, NameGenerator.SecondPartsTwo), name);
            }
        }

        [Fact]
        public void FailedGenerationKeepsHostName()
        {
            var firstPartsOne = NameGenerator.FirstPartsOne;
            var firstPartsTwo = NameGenerator.FirstPartsTwo;
            // With both first-word lists empty, neither pair can build a name, so the host's own
            // name is expected back.
            NameGenerator.FirstPartsOne = new List<string>();
            NameGenerator.FirstPartsTwo = new List<string>();
            try
            {
                Assert.Equal(HostName, Crafting.GetRandomCraftName().ToString());
            }
            finally
            {
                // Restores the shared lists so tests that run later still generate names.
                NameGenerator.FirstPartsOne = firstPartsOne;
                NameGenerator.FirstPartsTwo = firstPartsTwo;
            }
        }

        [Fact]
        public void GameStartShowsNotice()
        {
            var log = new StringWriter();
            var console = Console.Out;
            // The stub's message log is the console, so capturing Console.Out captures the notice.
            Console.SetOut(log);
            try
            {
                new ItemNameGenSubmodule().OnGameInitializationFinished(new Game());
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("Item Name Generator Enabled.", log.ToString());
        }

        private static bool FromPair(string name, List<string> firsts, List<string> seconds)
        {
            // For first "iron" and name "Ironfang", the capitalized "Iron" must start the name and
            // the rest, "fang", must be in the second list of the same pair.
            return firsts.Any(first => name.StartsWith(char.ToUpper(first[0]) + first.Substring(1))
                && seconds.Contains(name.Substring(first.Length)));
        }
    }
}
