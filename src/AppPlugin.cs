/*
 * Exposes one account as a plugin: the constructor builds a plugin form and a template form that
 * share the account, and lifecycle calls forward to the plugin form.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp.Dom;
using Newtonsoft.Json;
using Obsalin.Core;

// ReSharper disable InconsistentNaming

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmBuscainmobiliariasCom FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, object frmMenu)
        {
            Account = account;
            FrmPlugin = new(account, frmMenu);
            // Built after FrmPlugin because it is handed that instance.
            FrmTemplate = new(account, frmMenu, FrmPlugin);
        }
        
        /// <summary>
        /// Code and Id are joined by a soft hyphen (U+00AD).
        /// </summary>
        public string Name() => $"{Account.Code}\u00AD{Account.Id}";

        public FrmTemplate PluginForm() => FrmTemplate;

        /// <summary>
        /// Nothing is awaited, so FrmPlugin.Start runs synchronously and any exception it throws
        /// faults the returned task.
        /// </summary>
        public async Task Start()
        {
            try
            {
                FrmPlugin.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public void Stop() => FrmPlugin.Close();
        
        public void ResetCount() => FrmPlugin.ResetCount();
    }
}
