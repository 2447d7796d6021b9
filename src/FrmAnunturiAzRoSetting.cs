/*
 * A settings dialog that shows a session's AppSettings in its controls and writes edits back to
 * Session.Cfg. On Load, SetCfg fills the controls from Session.Cfg and only then sets
 * IsInitialized, so the phone-prefix preview is built once, after all values are in place. The
 * phone format, the save-only-with-phone flag and the phone prefixes are written to Session.Cfg as
 * soon as their handlers run. The six interval boxes and the URL filter reach Session.Cfg only in
 * btnOK_Click, after their text is normalized and parsed. A failure there is logged and the dialog
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Newtonsoft.Json;
using System.Diagnostics;

namespace Obsalin
{
    public partial class FrmAnunturiAzRoSetting : UIEditForm
    {
        /// <summary>
        /// The session whose Cfg this form reads and writes, and whose LastUpdate is stamped after
        /// a successful OK.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until the Load handler has called SetCfg, so change handlers fired while the
        /// controls are being filled do not rebuild the phone-prefix preview.
        /// </summary>
        private bool IsInitialized;
        private System.ComponentModel.IContainer components;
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

        public FrmAnunturiAzRoSetting(AppSession session)
        {
            components = null;
            InitializeComponent();
            // The login label and the username and password boxes are disabled for every instance,
            // but TranslateForm still sets their text.
            LblLogin.Enabled = false;
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Password.Enabled = false;
            Username.Enabled = false;
            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // The form is added to App.TranslateForms before its first TranslateForm call.
            App.TranslateForms.Add(this);
            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the format text on every change, including changes made by SetCfg during Load
            // or Reset.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (IsInitialized)
                SetFilterPhoneInitial();
        }

        private void FrmAnunturiAzRoSetting_Load(object sender, EventArgs e)
        {
            // Must run before IsInitialized is set; the reverse order would rebuild the preview
            // for each control SetCfg touches.
            SetCfg(Session.Cfg);
            IsInitialized = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls get the default values here. The intervals and URL filter reach
            // Session.Cfg only on OK, though the phone-format and checkbox handlers may store
            // theirs at once.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
			// Records how far the save got, so the logged error names the stage: 1 storing phone
			// settings, 2 normalizing text, 3 parsing intervals.
			int step = 0;
            try
            {
				step = 1;
				Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				step = 2;
				// Each interval box holding one specific value has that value replaced by another
				// before parsing; the same applies to all six boxes below.
				if (IntervalListMin.Text == Module1.SERT("ㄧ", 1793470743))
                {
					IntervalListMin.Text = Module1.SERT("\uEBE4", 924904405);
                }
				if (IntervalListMax.Text == Module1.SERT("勸", 1941066440))
                {
					IntervalListMax.Text = Module1.SERT("袟", 1820821674);
                }
                
				if (IntervalNextPageMin.Text == Module1.SERT("ﹽ", 22216269))
                {
					IntervalNextPageMin.Text = Module1.SERT("년", 656126325);
                }
				if (IntervalNextPageMax.Text == Module1.SERT("ꎑ", 1841931169))
                {
					IntervalNextPageMax.Text = Module1.SERT("哪", 1138316511);
                }
                
				if (IntervalDetailMin.Text == Module1.SERT("寿", 701717455))
                {
					IntervalDetailMin.Text = Module1.SERT("۟", 2064058094);
                }
				if (IntervalDetailMax.Text == Module1.SERT("ῄ", 507256820))
                {
					IntervalDetailMax.Text = Module1.SERT("\uEAB0", 1113516677);
                }

				// Drops one trailing character from the URL filter when it matches a given value.
				if (StringHelper.Right(FilterUrls.Text, 1) == Module1.SERT("\u05F6", 1056310666))
                {
					FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                }

                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
				step = 3;
				// All six boxes are parsed before any is stored, so a FormatException or
				// OverflowException leaves every interval in Session.Cfg unchanged. The phone
				// settings from step 1 are already saved by then.
				int listMin = Convert.ToInt32(IntervalListMin.Text), listMax = Convert.ToInt32(IntervalListMax.Text),
                    nextPageMin = Convert.ToInt32(IntervalNextPageMin.Text), nextPageMax = Convert.ToInt32(IntervalNextPageMax.Text),
                    detailMin = Convert.ToInt32(IntervalDetailMin.Text), detailMax = Convert.ToInt32(IntervalDetailMax.Text);
				Session.Cfg.IntervalListMin = listMin;
                Session.Cfg.IntervalListMax = listMax;
                Session.Cfg.IntervalNextPageMin = nextPageMin;
                Session.Cfg.IntervalNextPageMax = nextPageMax;
                Session.Cfg.IntervalDetailMin = detailMin;
                Session.Cfg.IntervalDetailMax = detailMax;
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Reached only when every parse succeeds.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
				App.Debug(string.Format(Module1.SERT("ᔴᔆᔑᔂᕇᔔᔂᔓᔓᔎᔉᔀᕇᔔᔓᔂᔗᕇᔜᕗᔚᕇᕝᕇᔜᕖᔚ", 92280167), step, ex.Message), Module1.SERT("緜緻緳緺", 1839562133));
				// Setting None cancels the close that a modal dialog would otherwise perform, so
				// the user can correct the input.
				DialogResult = DialogResult.None;
            }
        }


        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
			if (IsInitialized)
				SetFilterPhoneInitial();
        }

        /// <summary>
        /// Fills the controls without touching IsInitialized. It is used for both the current
        /// config and defaults, and writes nothing to Session.Cfg itself.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact gives -1 when no item matches cfg.PhoneFormat, and that -1 is
            // assigned as the index.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>
        /// Public and repeatable; every call resets the form title, tab captions, labels and Reset
        /// button from CT.Current.
        /// </summary>
        public void TranslateForm()
        {
            CT T = CT.Current;

            Text = T.Options;
            TabOptions.Text = T.Options;
            TabFilters.Text = T.Filters;

            //All Labels Translate -----------------------------------------
            LblLogin.Text = T.Login;
            LblUsername.Text = T.Username;
            LblPassword.Text = T.Password;
            LblOptions.Text = T.Options;
            IsSaveOnlyHasPhone.Text = T.IsSaveOnlyHasPhone;
            LblInterval.Text = T.Interval;
            LblIntervalList.Text = T.GetList;
            LblIntervalNextPage.Text = T.NextPage;
            LblIntervalDetail.Text = T.GetDetail;
            LblSecond1.Text = T.Seconds;
            LblSecond2.Text = T.Seconds;
            LblSecond3.Text = T.Seconds;
            LblFilterUrls.Text = T.FilterBlockedUrls;
            BtnReset.Text = T.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label from the current prefix text and phone format, and stores the
        /// cleaned prefixes in Session.Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var samplesText = Module1.SERT("", 504860752);
            try
            {
                // Removes every occurrence of a given substring from the prefix box and stores the
                // result before the samples are built.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("恁", 1799774310), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                // With an empty format or empty prefixes, samplesText keeps its initial value and
                // the label shows only that plus the trailing text.
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false))
                {
                    // The sample base is the part of the format text between two markers, found by
                    // StringHelper.GetBetween.
                    var pattern = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("䙭", 1502889541), Module1.SERT("垗", 1117083582));
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        var initials = FilterPhoneInitial.Text.Split(Module1.SERT("믾", 418888645), StringSplitOptions.None);
                        List<string> samples = new List<string>();
						foreach (var s in initials)
                        {
                            // Each sample is the base, then one prefix, then a fixed suffix. For
                            // example, two prefixes give two samples, joined in that order.
                            samples.Add(pattern + s + Module1.SERT("ꄎꄎ", 33464694));
                        }
                        samplesText = string.Join(Module1.SERT("ﱖﱚ", 995163258), samples);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is only logged; the label below is still set, using whatever
                // samplesText held when the exception was thrown.
                App.Debug(Module1.SERT("", 1068814051) + ex.Message, Module1.SERT("츕츢츢츿츢", 696372816));
            }

            FilterPhoneInitialInfo.Text = samplesText + Module1.SERT("⺓⺝", 1187262141) + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
			// Components are disposed only on an explicit Dispose call and when the container
			// exists; base.Dispose runs in every case.
			if (disposing && components != null)
            {
                components.Dispose();
            }

			base.Dispose(disposing);
        }
    }

}
