// Does the host's part: creates the account's plug-in, shows its window and starts it.
using System;
using System.Windows.Forms;
using Obsalin;
using Obsalin.Core;

static class Program
{
    [STAThread]
    static void Main()
    {
        var plugin = new AppPlugin(new Account { Code = "demo", Id = 1, Name = "Demo" }, null);
        Console.WriteLine(plugin.Name());
        var form = plugin.PluginForm();
        form.Shown += async (s, e) => await plugin.Start();
        Application.Run(form);
    }
}
