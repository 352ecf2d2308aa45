/*
 * Starts the mod by applying its Harmony patches when the submodule loads, and shows an in-game
 * notice once game initialization has finished.
 */
using System;
using System.Windows.Forms;
using HarmonyLib;
using TaleWorlds.MountAndBlade;
using TaleWorlds.Core;

namespace ItemNameGenerator
{
    public class ItemNameGenSubmodule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            try
            {
                base.OnSubModuleLoad();
                var harmony = new Harmony("mod.bannerlord.elvevan.itemnamegen");
                // PatchAll finds the HarmonyPatch classes in this assembly, such as the craft-name
                // postfix, and applies them.
                harmony.PatchAll();
            }
            catch (Exception ex)
            {
                // A patch failure is shown in a Windows dialog instead of stopping the load.
                // InnerException may be null, so its message may be empty.
                MessageBox.Show("Error patching:\n" + ex.Message + " \n\n" + ex.InnerException?.Message);
            }
        }

        public override void OnGameInitializationFinished(Game game)
        {
            base.OnGameInitializationFinished(game);
            // Shown only after the game finishes initializing, so the notice appears in the game's
            // own message feed.
            InformationManager.DisplayMessage(new InformationMessage("Item Name Generator Enabled."));
        }
        public override void OnMissionBehaviourInitialize(Mission mission)
        {
        }

        protected override void OnApplicationTick(float dt)
        {
            base.OnApplicationTick(dt);
        }

    }
}
