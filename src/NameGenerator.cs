/*
 * Builds random item names by joining a word from a first list with a word from a matching second
 * list, then capitalizing the first letter. GenerateName first picks one of two list pairs with
 * equal odds, so words from different pairs never combine: the first pair uses harsher words and
 * the second uses milder ones. Every draw comes from one shared Random. The lists are public
 * mutable fields that are read again on each call.
 */
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using TaleWorlds.Core;
using TaleWorlds.Localization;
using TaleWorlds.MountAndBlade;
using System;

namespace ItemNameGenerator
{
    public static class NameGenerator
    {
        /// <summary>
        /// Capitalizes only the first character and leaves the rest unchanged. Because every list
        /// word is lowercase, joined names come out like "Crowslayer".
        /// </summary>
        private static string UppercaseFirst(string s)
        {

            // Check for empty string.
            if (string.IsNullOrEmpty(s))
            {
                // Null or empty input returns the empty string before s[0] is read, which would
                // otherwise throw.
                return string.Empty;
            }
            // Return char and concat substring.
            return char.ToUpper(s[0]) + s.Substring(1);
        }
        // One generator for every call: a new Random seeded from the clock would repeat its name
        // for calls within the same tick.
        private static readonly Random rand = new Random();
        public static string GenerateName()
        {
            // The upper bound of Next is exclusive, so randomNum is 0 or 1, each about half the
            // time.
            int randomNum = rand.Next(0, 2);
            string name = "";
            if (randomNum == 0)
            {
                // Count() is the list size, so the index runs from 0 to the last element. If a
                // list were empty, Next(0, 0) would return 0 and the indexer would throw, and the
                // caller would then keep the game's name.
                name += FirstPartsOne[rand.Next(0, FirstPartsOne.Count())];
                name += SecondPartsOne[rand.Next(0, SecondPartsOne.Count())];
            }
            else
            {
                name += FirstPartsTwo[rand.Next(0, FirstPartsTwo.Count())];
                name += SecondPartsTwo[rand.Next(0, SecondPartsTwo.Count())];
            }
            // For example, "crow" and "slayer" join into "crowslayer", which is returned as
            // "Crowslayer".
            return UppercaseFirst(name);
        }
        /// <summary>
        /// First pair, used when randomNum is 0. Some words, such as "steel" and "oath", also
        /// appear in the second pair's first list.
        /// </summary>
        public static List<string> FirstPartsOne = new List<string>() { "grief", "sorrow", "gloom", "woe", "crow", "dusk", "gloam", "fall", "rain", "carnage", "hex", "jinx", "curse", "scourge", "terror", "bane", "steel", "blade", "sun", "night", "nox", "dark", "foe", "tongue", "snow", "iron", "anger", "wrath", "ire", "shield", "shell", "luck", "fortune", "chance", "hazard", "destiny", "fate", "ghost", "shade", "spook", "wraith", "specter", "rebel", "flame", "fire", "snake", "auger", "hydra", "serpent", "war", "claw", "hook", "doom", "dragon", "doubt", "silver", "peril", "risk", "beast", "wolf", "savage", "brute", "devil", "monster", "fiend", "demon", "ogre", "daemon", "plague", "pest", "dread", "evil", "pain", "torment", "oath", "charge", "fear", "caution", "awe", "fright", "cold", "silence", "heart", "spirit", "marrow", "meat", "eye", "mettle", "nerve", "stone", "pit", "gem", "rock", "shadow", "wind", "blood", "blast", "death", "gust", "shock", "mind", "brain" };
        public static List<string> SecondPartsOne = new List<string>() { "ceaser", "sinker", "crasher", "burster", "damner", "crippler", "shamer", "taker", "snuffer", "thumper", "slayer", "bleeder", "killer", "crusher", "smiter", "cleaver", "chopper", "wailer", "mauler", "queller", "culler", "quasher", "hexer", "growler", "claimer", "splitter", "divider", "scorner", "thrower", "scrambler", "charger", "howler", "quencher", "warper", "razer", "wrecker", "stinger", "slammer", "bender", "screamer", "scorcher", "roarer", "bawler", "screecher", "slicer", "breaker", "knocker", "raiser", "stopper", "freezer", "bringer", "snapper", "cracker", "stamper", "stomper", "tramper", "trampler", "feller", "blighter", "bomber", "waster", "ruiner", "breacher", "banger", "bearer", "runner", "cutter", "tender", "carver", "curler" };
        /// <summary>
        /// Second pair, used when randomNum is 1. "cloud" appears twice here, so it is drawn twice
        /// as often as any other word in this list.
        /// </summary>
        public static List<string> FirstPartsTwo = new List<string>() { "pact", "sleep", "glory", "aura", "halo", "cloud", "oath", "curse", "vow", "courage", "whisper", "seven", "steel", "blade", "brand", "sun", "iron", "fortune", "fate", "luck", "chance", "hazard", "youth", "shield", "gold", "amber", "rebel", "duty", "flame", "fire", "war", "truth", "will", "silver", "glow", "gleam", "hope", "promise", "purpose", "pledge", "honor", "spirit", "heart", "life", "cloud", "bright", "trust", "faith", "king", "baron", "queen", "bond", "shackle", "day", "essence", "marrow", "eye", "mettle", "nerve", "stone", "gem", "rock", "word", "son", "wind", "air", "blood", "blast", "head", "chief", "mind", "brain", "light", "spark", "law" };
        public static List<string> SecondPartsTwo = new List<string>() { "spawner", "coaxer", "tester", "picker", "stroker", "staker", "caster", "claimer", "binder", "backer", "bracer", "mover", "archer", "charger", "courser", "clapper", "sealer", "minder", "breeder", "sweeper", "bender", "walker", "keeper", "raiser", "grower", "racer", "bringer", "changer", "turner", "watcher", "maker", "shaper", "settler", "setter", "lifter", "booster", "holder", "bearer", "breather", "runner", "riser", "caller", "counter", "fixer", "mender", "roller" };
    }
}
