/*
 * A settings dialog for the buscainmobiliarias.com session: it loads the session's AppSettings
 * into login, phone-filter, interval and URL-filter controls, and writes some control changes
 * straight back into Session.Cfg. Load fills the controls through SetCfg, then sets SdhInit so
 * that later phone-format or phone-filter edits rebuild the phone preview label through
 * SetFilterPhoneInitial. Reset shows a fresh AppSettings in the controls, and TranslateForm
 * relabels the controls from the current CT language configuration.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obsalin
{
    public partial class FrmBuscainmobiliariasComSetting : UIEditForm
    {
        /// <summary>
        /// Settings holder whose Cfg is both read when the form loads and updated live by the
        /// change handlers.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so change events raised while SetCfg
        /// sets Text or SelectedIndex do not rebuild the preview from half-loaded values.
        /// </summary>
        private bool SdhInit = false;

        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabFilters;
        private System.Windows.Forms.TabPage TabOptions;
        private UILabel LblFilterPhoneInitial;
        private UILabel LblFilterUrls;
        private UILabel FilterPhoneInitialInfo;
        private UILabel LblInterval;
        private UILabel LblIntervalDetail;
        private UILabel LblIntervalList;
        private UILabel LblIntervalNextPage;
        private UILabel LblLogin;
        private UILabel LblOptions;
        private UILabel LblPassword;
        private UILabel LblPhoneFormat;
        private UILabel LblSecond1;
        private UILabel LblSecond2;
        private UILabel LblSecond3;
        private UILabel LblUsername;
        private UITextBox FilterPhoneInitial;
        private UITextBox FilterUrls;
        private UITextBox IntervalDetailMax;
        private UITextBox IntervalDetailMin;
        private UITextBox IntervalListMax;
        private UITextBox IntervalListMin;
        private UITextBox IntervalNextPageMax;
        private UITextBox IntervalNextPageMin;
        private UITextBox Password;
        private UITextBox Username;
        private UICheckBox IsSaveOnlyHasPhone;
        private UISymbolButton BtnReset;
        private UIComboBox PhoneFormat;
        private UILabel uiLabel1;
        private UILabel uiLabel11;
        private UILabel uiLabel7;
        private IContainer components = null;

        public FrmBuscainmobiliariasComSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // The tab pages are given the form's background colour so they blend with the dialog.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // Registering the form lets later language changes reach it; the call below applies
            // the current language immediately.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the combo text, not its index, so SetCfg can find the entry again with
            // FindStringExact.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }
        private void FrmBuscainmobiliariasComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // The flag is set only after SetCfg, and the preview is then built once explicitly,
            // because the guarded handlers skipped it during loading.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings supplies the default values shown, but only in the controls;
            // Session.Cfg changes only through the handlers that the control updates may raise.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so the box is empty unless decryption below runs, leaving no earlier
            // password on screen.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // If the stored format is not in the list, FindStringExact gives -1 and nothing is
            // selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            // The key that decrypts the saved password is not built into the program: the deployer sets it.
            var passwordKey = Environment.GetEnvironmentVariable("BUSCAINMOBILIARIAS_PASSWORD_KEY");
            // Decryption is attempted only when both a stored password and the key are present;
            // otherwise the box stays empty.
            if (!string.IsNullOrEmpty(cfg.Password) && !string.IsNullOrEmpty(passwordKey)) Password.Text = cfg.Password.DecryptRSA(passwordKey);
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();

            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var Current = BaseConfig<CT>.Current;

            Text = Current.Options;
            TabOptions.Text = Current.Options;
            TabFilters.Text = Current.Filters;

            LblLogin.Text = Current.Login;
            LblUsername.Text = Current.Username;
            LblPassword.Text = Current.Password;
            LblOptions.Text = Current.Options;

            IsSaveOnlyHasPhone.Text = Current.IsSaveOnlyHasPhone;

            LblInterval.Text = Current.Interval;
            LblIntervalList.Text = Current.GetList;
            LblIntervalNextPage.Text = Current.NextPage;
            LblIntervalDetail.Text = Current.GetDetail;

            LblSecond1.Text = Current.Seconds;
            LblSecond2.Text = Current.Seconds;
            LblSecond3.Text = Current.Seconds;

            LblFilterUrls.Text = Current.FilterBlockedUrls;
            BtnReset.Text = Current.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            var info = "";

            try
            {
                // Any ♦ typed into the filter is stripped, since that character is used as a
                // marker in the preview text.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("♦", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                var phoneFormat = "";

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The phone prefix is the part of the selected format text that GetBetween
                    // takes between "[" and "]".
                    phoneFormat = StringHelper.GetBetween(PhoneFormat.Text, "[", "]");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Filter entries are split on ⓕ; StringSplitOptions.None keeps empty
                        // entries, so a trailing ⓕ adds an entry with just the prefix.
                        var phones = FilterPhoneInitial.Text.Split(new string[] { "ⓕ" }, StringSplitOptions.None);
                        var listPhones = new List<string>();

                        foreach (var phone in phones)
                        {
                            listPhones.Add(phoneFormat + phone + "◦");
                        }

                        // With prefix P and filter "6ⓕ7", the entries "P6◦" and "P7◦" join into
                        // "P6◦[♦] P7◦".
                        info = string.Join("[♦] ", listPhones);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is only logged; info stays empty and the label below still gets the
                // hint line.
                App.Debug("Err:" + ex.Message, "FrmBuscainmobiliariasComSetting:" + "SetFilterPhoneInitial");
            }

            // The preview is followed on a new line by the translated PhoneInitial hint, even when
            // info is empty.
            FilterPhoneInitialInfo.Text = info + "\r\nⓘ" + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is released here; the base form disposes the
            // controls themselves.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
