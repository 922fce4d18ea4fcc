/*
 * A settings dialog that copies the session's AppSettings into its controls, lets the user edit
 * the phone format and prefix filter, the wait intervals and the blocked URLs, and writes them
 * back on OK. Load fills the controls through SetCfg and only then sets SdhInit, so the change
 * handlers start rebuilding the phone prefix preview once every control holds a value. Some
 * handlers write into Session.Cfg straight away, so those edits persist even if OK is never
 * pressed. Reset refills the controls from a fresh AppSettings. Captions come from TranslateForm,
 * and the form registers itself in App.TranslateForms.
 */
using System;
using System.Windows.Forms;
using Mapster;
using static System.Convert;
using Sunny.UI;
using System.Collections.Generic;
using static Obsalin.StringHelper;

namespace Obsalin
{
    public partial class FrmEvisosComDoSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg is edited in place by several handlers and whose LastUpdate is
        /// stamped on a successful OK.
        /// </summary>
        AppSession Session;

        /// <summary>
        /// Stays false while Load's SetCfg assigns the controls, so their change events do not
        /// build the preview from half-filled fields.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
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

        public FrmEvisosComDoSetting(AppSession session)
        {
            InitializeComponent();

            // The login fields stay disabled, although SetCfg still fills them.
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Username.Enabled = false;
            Password.Enabled = false;

            Session = session;
            // The tab pages take the form's background colour.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            
            // Registering lets later language changes reach this form; the immediate call sets the
            // captions before it is shown.
            App.TranslateForms.Add(this); TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved at once rather than on OK, and it also runs when SetCfg changes SelectedIndex
            // during Load.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if(SdhInit) SetFilterPhoneInitial();
        }

        private void FrmEvisosComDoSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);

            // The flag is raised after SetCfg so the preview is built once, from complete values.
            SdhInit = true; SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Intervals and URLs reach Session.Cfg only on OK. Since SdhInit is already true here,
            // the phone, prefix and checkbox handlers fire and write their defaults into Cfg
            // immediately.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // who records the last stage reached for the debug log. Phone format and prefix are
            // saved at stage 1, before validation, so they persist even if a later box fails to
            // convert.
            int who = 0;
            try
            {
                who = 1;
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                who = 2;
                // Empty interval boxes get default values, which are also written back into the
                // boxes.
                if (IntervalListMin.Text == "" ) IntervalListMin.Text = "3";
                if (IntervalListMax.Text == "" ) IntervalListMax.Text = "5";

                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "3";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "5";

                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "2";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "4";

                // One trailing "@" separator is removed, so "a@b@" becomes "a@b".
                if ( StringHelper.Right(FilterUrls.Text, 1) == "@" ) FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                who = 3;
                // Every box converts before any is saved, so one that is not a number leaves the settings as they were.
                foreach (var box in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax }) ToInt32(box.Text);
                // Reached only when every box converted; any exception goes to the catch, which
                // logs the stage and shows the message.
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

                Session.Cfg.IntervalListMin = ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Stamped in UTC, and only after every field has been assigned.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception e1) { App.Debug($"Error: {who}, congrats, read this, {e1.Message}"); MessageBox.Show(this, e1.Message, Text); }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves the combo box with no
            // selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            // Decrypted only when a stored value exists; otherwise the box stays blank from the
            // line above.
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("");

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
            var l = CT.Current;
            Text = l.Options;
            TabOptions.Text = l.Options;
            TabFilters.Text = l.Filters;

            LblLogin.Text = l.Login;
            LblUsername.Text = l.Username;
            LblPassword.Text = l.Password;
            LblOptions.Text = l.Options;
            IsSaveOnlyHasPhone.Text = l.IsSaveOnlyHasPhone;
            LblInterval.Text = l.Interval;
            LblIntervalList.Text = l.GetList;
            LblIntervalNextPage.Text = l.NextPage;
            LblIntervalDetail.Text = l.GetDetail;
            LblSecond1.Text = l.Seconds;
            LblSecond2.Text = l.Seconds;
            LblSecond3.Text = l.Seconds;
            LblFilterUrls.Text = l.FilterBlockedUrls;
            BtnReset.Text = l.ResetDefault;
        }
        /// <summary>
        /// Strips dots from the prefix box, saves the result into Session.Cfg and builds a preview
        /// pattern. For example, if the prefix taken from PhoneFormat is "+34" and the box holds
        /// "6;7", the pattern is "+346#@+347#@".
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string
                r = ""
                ;

            try
            {
                // The cleaned text is saved into Cfg even when the preview cannot be built.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(".", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                string 
                    wildcard = "#"
                    , separator = "@"
                    ;
                if ( !string.IsNullOrEmpty(PhoneFormat.Text)
                    && !string.IsNullOrEmpty(FilterPhoneInitial.Text) )
                {
                    // The prefix is whatever GetBetween returns for the part of PhoneFormat inside
                    // braces.
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, "{", "}");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Split keeps empty entries, so "6;" yields a second item built from the
                        // prefix alone plus "#@".
                        string[] splits = FilterPhoneInitial.Text.Split(';');
                        var lst = new List<string>();

                        foreach (string spl in splits)
                        {
                            lst.Add(prefix + spl + wildcard + separator);
                        }

                        r = string.Join("", lst);
                    }
                }
            }
            catch (Exception e1)
            {
                App.Debug("Error: " + e1.Message, "fpref");
            }

            // Always set; after an error or empty input, r is "" and only the explanatory text
            // appears.
            FilterPhoneInitialInfo.Text = r + " " + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form is disposed.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
