// Stand-in for the host application's core library (namespace Obsalin.Core): the plug-in
// interface that the host calls, its account, and the host's window that holds the plug-in.
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin.Core
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>The host's window: shows the plug-in's working window inside it.</summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, object frmMenu, Form plugin)
        {
            Text = account.Name;
            Size = plugin.Size;
            plugin.TopLevel = false;
            plugin.FormBorderStyle = FormBorderStyle.None;
            plugin.Dock = DockStyle.Fill;
            Controls.Add(plugin);
            plugin.Show();
        }
    }
}
