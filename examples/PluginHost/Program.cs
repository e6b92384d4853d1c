using System;
using System.Reflection;
using DSP;

namespace PluginHost
{
    /// <summary>
    /// A plain stand-in for the host program that loads DSP plugins: it loads the plugin assembly
    /// named as its argument and drives each DSPlugin in it once.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            foreach (Type type in Assembly.LoadFrom(args[0]).GetExportedTypes())
            {
                if (!type.IsClass || type.IsAbstract || !typeof(DSPlugin).IsAssignableFrom(type))
                {
                    continue;
                }
                DSPlugin plugin = (DSPlugin)Activator.CreateInstance(type);
                plugin.Initialize();
                Console.WriteLine("Name: " + plugin.Name);
                Console.WriteLine("Author: " + plugin.Author);
                Console.WriteLine("Description: " + plugin.Description);
                Console.WriteLine("UpdateUrl: " + plugin.UpdateUrl);
                Console.WriteLine("Signed: " + plugin.Signed);
                Console.WriteLine("PlType: " + plugin.PlType);
                System.Drawing.Image icon = plugin.Icon;
                Console.WriteLine("Icon: " + icon.Width + "x" + icon.Height);
                if (plugin.PlType == PluginType.Link)
                {
                    plugin.Link.Click(plugin, EventArgs.Empty);
                }
                plugin.Dispose();
            }
        }
    }
}
