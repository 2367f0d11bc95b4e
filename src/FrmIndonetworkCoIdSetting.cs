/*
 * Lets the user edit the shared Session.Cfg settings: login, phone-number format and prefix
 * filter, random wait intervals and blocked URLs. Load copies Session.Cfg into the controls
 * through SetCfg, sets SdhInit and then builds the phone-prefix preview once. The phone-format,
 * save-only-with-phone and prefix handlers write to Session.Cfg as soon as their control changes.
 * The OK handler copies every field back, and if parsing fails it restores a snapshot taken
 * beforehand and keeps the form open.
 */
using Mapster;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using static Sunny.UI.TOOL;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        private AppSession Session;

        /// <summary>
        /// While false, the prefix and format change handlers skip SetFilterPhoneInitial, so the
        /// text that SetCfg puts into the controls during Load does not rebuild the preview early.
        /// </summary>
        private bool SdhInit = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmIndonetworkCoIdSetting(AppSession session)
        {
            Session = session;
            InitializeComponent();

            // Gives both tab pages the form's own background colour so they blend with it.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            App.TranslateForms.Add(this);
            // Called here so labels are translated before Load runs.
            TranslateForm();
        }

        void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            // Session.Cfg.PhoneFormat is updated even before Load, but the preview is refreshed
            // only once SdhInit is set.
            if (SdhInit) SetFilterPhoneInitial();
        }

        void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e)
        {
            // SetCfg must run before SdhInit is set, and the single explicit SetFilterPhoneInitial
            // call afterwards builds the preview.
            SetCfg(Session.Cfg);

            SdhInit = true;
            SetFilterPhoneInitial();
        }

        void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies the default values, which are loaded into the controls.
            // They are written into Session.Cfg only through OK and the change handlers.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        /// <summary>
        /// step records progress for the debug message: 0 while format and prefix are copied, 2
        /// while blanks are filled and 3 while values are converted and assigned.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            var step = 0;
            // Mapster builds a separate copy of the current settings, so a failure part way
            // through can roll back the fields already assigned.
            var cfg = Session.Cfg.Adapt<AppSettings>();
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;

                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // Blank interval boxes get fixed defaults (2–4, 2–3 and 12–16), because
                // Convert.ToInt32 throws on an empty string.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "2";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "4";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "2";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "3";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "12";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "16";
                // Only one trailing comma is removed, so "a,b,," becomes "a,b,".
                if (FilterUrls.Text.Right(1) == ",") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                step++;
                Session.Cfg.Username = Username.Text;
                // The password is stored encrypted; SetCfg reverses this with DecryptRSA using the
                // same key.
                Session.Cfg.Password = Password.Text.EncryptRSA("<rsa-key>");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Only reached when every assignment succeeded, so LastUpdate is stamped in UTC
                // only for a complete save.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"מצאתי שגיאה במחלקה FrmPresets בקובץ FrmPresets.cs בשלב{step} {ex.Message}", "Main Debug");
                // Mapping the snapshot onto the existing Session.Cfg object restores its values in
                // place. For example, "abc" in IntervalListMin throws at step 3 and undoes the
                // username, password and format changes.
                cfg.Adapt(Session.Cfg);
                // DialogResult None stops the dialog from closing, so the user can correct the
                // input after the message box.
                DialogResult = System.Windows.Forms.DialogResult.None;
                System.Windows.Forms.MessageBox.Show(this, ex.Message, Text);
            }
        }

        void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so a profile with no stored password leaves the box empty instead of
            // keeping earlier text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the saved format is not in the list, which leaves no
            // item selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password))
            {
                Password.Text = cfg.Password.DecryptRSA("<rsa-key>");
            }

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
            // All labels come from the current BaseConfig<CT> instance. The phone-format and
            // prefix labels are not set here.
            var tr = Sunny.UI.BaseConfig<CT>.Current;
            Text = tr.Options;
            TabOptions.Text = tr.Options;
            TabFilters.Text = tr.Filters;
            LblLogin.Text = tr.Login;
            LblUsername.Text = tr.Username;
            LblPassword.Text = tr.Password;
            LblOptions.Text = tr.Options;
            IsSaveOnlyHasPhone.Text = tr.IsSaveOnlyHasPhone;
            LblInterval.Text = tr.Interval;
            LblIntervalList.Text = tr.GetList;
            LblIntervalNextPage.Text = tr.NextPage;
            LblIntervalDetail.Text = tr.GetDetail;
            LblSecond1.Text = tr.Seconds;
            LblSecond2.Text = tr.Seconds;
            LblSecond3.Text = tr.Seconds;
            LblFilterUrls.Text = tr.FilterBlockedUrls;
            BtnReset.Text = tr.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            var message = "";
            try
            {
                // Dashes are stripped and the result is saved immediately, so "045-698" is stored
                // as "045698".
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("-", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                // A format with no prefixes is forced to "-xyz", while an empty format gets "x-yz"
                // and a sample prefix.
                if (PhoneFormat.Text != "" && FilterPhoneInitial.Text == "")
                    PhoneFormat.Text = "-xyz";
                if (PhoneFormat.Text == "")
                {
                    PhoneFormat.Text = "x-yz";
                    FilterPhoneInitial.Text = "045-698";
                }

                var separator = PhoneFormat.Text.GetBetween("x", "yz");

                if (FilterPhoneInitial.Text != "")
                {
                    // StringSplitOptions.None keeps empty entries, so "045," yields "045" and "".
                    // With a separator of "-", the preview reads "-045-, --".
                    var prefixes = FilterPhoneInitial.Text.Split(",", StringSplitOptions.None);
                    var newPrefixes = new List<string>();
                    foreach (var prefix in prefixes)
                    {
                        newPrefixes.Add(separator + prefix + separator);
                    }
                    message = string.Join(", ", newPrefixes);
                }
            }
            catch (Exception ex)
            {
                // On any error the preview falls back to the translated PhoneInitial text alone,
                // since message is still empty.
                App.Debug("" + ex.Message, "");
            }

            FilterPhoneInitialInfo.Text = message + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
