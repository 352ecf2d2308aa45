// Stands in for the host's module loader: it loads the mod named in SubModule.xml as the host does,
// starts a game, then asks for a few crafted weapon names, as the crafting screen would.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var subModule in XDocument.Load(Path.Combine(folder, "SubModule.xml")).Descendants("SubModule"))
            {
                var assembly = Assembly.LoadFrom(Path.Combine(folder, subModule.Element("DLLName").Attribute("value").Value));
                var type = assembly.GetType(subModule.Element("SubModuleClassType").Attribute("value").Value);
                var mod = (MBSubModuleBase)Activator.CreateInstance(type);
                typeof(MBSubModuleBase).GetMethod("OnSubModuleLoad", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(mod, null);
                mod.OnGameInitializationFinished(new Game());
            }
            for (int i = 0; i < 5; i++)
            {
                Console.WriteLine(Crafting.GetRandomCraftName());
            }
        }
    }
}
