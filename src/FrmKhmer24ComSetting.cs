/*
 * Settings dialog for one session. It loads values from Session.Cfg into the controls, shows
 * translated captions, and writes the phone format, phone initials and save-only-with-phone choice
 * back to Session.Cfg as they change. On Load the controls are filled first and only then is the
 * SdhInit flag set. Until then the change handlers skip rebuilding the phone preview, which is
 * shown in FilterPhoneInitialInfo.
 */
using System;
using System.Collections.Generic;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmKhmer24ComSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Shared session; its Cfg object is both the source of the shown values and the target of
        /// the handlers' writes.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so the text and format handlers skip
        /// SetFilterPhoneInitial while SetCfg writes values.
        /// </summary>
        private bool SdhInit = false;
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmKhmer24ComSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // The form registers itself in App.TranslateForms before its first TranslateForm call.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e) {
            // Runs whether or not SdhInit is set, so Session.Cfg.PhoneFormat follows every
            // selection change, including ones made by SetCfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmKhmer24ComSetting_Load(object sender, EventArgs e)
        {
         
            SetCfg(Session.Cfg);
            // Set only after SetCfg so the preview is built once, here, from the loaded values.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls from a new AppSettings. Username, password and interval values
            // are not written to Session.Cfg by any code in this form.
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
            // Copies fields from cfg into controls only; nothing is written back here except
            // through change handlers the assignments may raise.
            Username.Text = cfg.Username;
            // Cleared first so a password shown earlier does not remain when cfg holds none.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // A stored password is decrypted with DecryptRSA before it is shown.
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("RSA_KEY_PLACEHOLDER");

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
            // Captions come from BaseConfig<CT>.Current; the form title and the Options tab and
            // label share tr.Options.
            var tr = BaseConfig<CT>.Current;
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
            // Stays empty if the input is blank or an exception is thrown, so the info label then
            // shows only the PhoneInitial text.
            var msg = "";
            try {
                // Strips every occurrence of that character before the text is stored in the
                // config.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("៛", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text)) {
                    // A prefix is taken from the format text via GetBetween with "0" and "x" and
                    // put in front of each initial.
                    var format = PhoneFormat.Text.GetBetween("0", "x");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text)) {
                        // Entries are comma separated, and empty entries are kept. For example,
                        // "9,8" gives two lines, each made of the prefix, the entry and the same
                        // suffix.
                        var arr = FilterPhoneInitial.Text.Split(',');
                    var phones = new List<string>();
                    foreach (var phone in arr) {
						phones.Add(format + phone + global::Module1.SERT("\uD96E\uD96E", 1059182870));
                    }
                    msg = string.Join(
                        "\r\n",
                        phones
                    );
                  }
                }
            }
            catch (Exception ex) {
                // Errors are only logged with App.Debug; the label is still updated below.
                App.Debug(ex.Message, global::Module1.SERT("瑊瑽瑽瑠瑽", 1684370447));
            }
            FilterPhoneInitialInfo.Text = msg + "\r\n" + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on explicit disposal, then defers to the
            // base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
