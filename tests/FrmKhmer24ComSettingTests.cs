/*
 * Drives FrmKhmer24ComSetting as a shown form and checks that its fields and labels are filled
 * from an AppSession's settings and the current language texts, and that edits go straight back
 * into session.Cfg. Controls are looked up by their designer names. Tests run one at a time
 * because they share static state: BaseConfig<CT>.Current, which one test replaces, and
 * App.TranslateForms.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class FrmKhmer24ComSettingTests
    {
        /// <summary>
        /// Show raises Load, which the designer wires to FrmKhmer24ComSetting_Load; the tests read
        /// filled fields only after opening forms this way.
        /// </summary>
        private static FrmKhmer24ComSetting Open(AppSession session)
        {
            var form = new FrmKhmer24ComSetting(session);
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls too, since the fields sit inside tab pages; Single throws if
            // the name is missing or repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] InfoLines(Form form)
        {
            // Keeps empty entries, so a leading CRLF appears as an empty first element.
            return Find<Label>(form, "FilterPhoneInitialInfo").Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
        }

        [Fact]
        public void OpeningFillsFieldsFromSessionAndTakesLabelsFromLanguage()
        {
            var cfg = new AppSettings { Username = "alice", IsSaveOnlyHasPhone = true, IntervalDetailMax = 9, FilterUrls = "ads.example" };
            using (var form = Open(new AppSession("1", "A", cfg)))
            {
                Assert.Equal("alice", Find<TextBox>(form, "Username").Text);
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("9", Find<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal("ads.example", Find<TextBox>(form, "FilterUrls").Text);
                // Compared with the current CT rather than fixed English, so the check holds for
                // whichever language is loaded.
                Assert.Equal(BaseConfig<CT>.Current.Login, Find<Label>(form, "LblLogin").Text);
                Assert.Equal(BaseConfig<CT>.Current.Filters, Find<TabControl>(form, "Tab1").TabPages[1].Text);
                // Opening the form adds it to App.TranslateForms.
                Assert.Contains(form, App.TranslateForms);
            }
        }

        [Fact]
        public void SavedPasswordEncryptedWithNamedContainerShowsAsPlainText()
        {
            string encrypted;
            // Produces base64 RSA ciphertext with PKCS#1 v1.5 padding, since fOAEP is false; the
            // form must turn this back into the plain password for display.
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "RSA_KEY_PLACEHOLDER" }))
            {
                encrypted = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
            }
            using (var form = Open(new AppSession("1", "A", new AppSettings { Password = encrypted })))
            {
                Assert.Equal("s3cret", Find<TextBox>(form, "Password").Text);
            }
        }

        [Fact]
        public void ChoosingPhoneFormatStoresItAndUpdatesPreview()
        {
            var session = new AppSession("1", "A", new AppSettings { FilterPhoneInitial = "12" });
            using (var form = Open(session))
            {
                // Before a format is chosen, the first preview line is empty.
                Assert.Equal("", InfoLines(form)[0]);
                var phoneFormat = Find<ComboBox>(form, "PhoneFormat");
                phoneFormat.SelectedIndex = 2;
                Assert.Equal(phoneFormat.Text, session.Cfg.PhoneFormat);
                // Index 2 is "0 xx xxx xxx", and its preview line for initial 12 begins with "
                // 12".
                Assert.StartsWith(" 12", InfoLines(form)[0]);
            }
        }

        [Fact]
        public void TypingInitialsStoresThemAndListsOnePreviewLineEach()
        {
            var session = new AppSession("1", "A", new AppSettings { PhoneFormat = "0xx xxx xxx" });
            using (var form = Open(session))
            {
                var initials = Find<TextBox>(form, "FilterPhoneInitial");
                // The ៛ character is dropped from the stored value, so "12,1៛5" is saved as
                // "12,15".
                initials.Text = "12,1៛5";
                Assert.Equal("12,15", session.Cfg.FilterPhoneInitial);
                var lines = InfoLines(form);
                // Two initials give two preview lines, with the PhoneInitial hint as the last
                // line.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("12", lines[0]);
                Assert.StartsWith("15", lines[1]);
                Assert.Equal(BaseConfig<CT>.Current.PhoneInitial, lines[2]);

                initials.Text = "";
                Assert.Equal("", session.Cfg.FilterPhoneInitial);
                // With no initials, the label holds an empty line followed by the hint.
                Assert.Equal("\r\n" + BaseConfig<CT>.Current.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void TickingSaveOnlyHasPhoneStoresIt()
        {
            var session = new AppSession("1", "A", new AppSettings());
            using (var form = Open(session))
            {
                // Setting Checked raises CheckedChanged, whose designer-wired handler writes the
                // flag into session.Cfg.
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void ResetPutsDefaultsOnScreen()
        {
            var cfg = new AppSettings { Username = "bob", IntervalListMin = 4, FilterUrls = "x.example" };
            using (var form = Open(new AppSession("1", "A", cfg)))
            {
                // Fires the designer-wired Click handler; the defaults are an empty username, an
                // empty URL list and a list interval minimum of 1.
                Find<Button>(form, "BtnReset").PerformClick();
                Assert.Equal("", Find<TextBox>(form, "Username").Text);
                Assert.Equal("1", Find<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal("", Find<TextBox>(form, "FilterUrls").Text);
            }
        }

        [Fact]
        public void TranslateFormTakesNewTexts()
        {
            // Saved so that finally can restore it, because Current is static and shared with the
            // other tests.
            var english = BaseConfig<CT>.Current;
            using (var form = Open(new AppSession("1", "A", new AppSettings())))
            {
                try
                {
                    // Only Login and Seconds are set; every other text keeps CT's English default.
                    BaseConfig<CT>.Current = new CT { Login = "Masuk", Seconds = "detik" };
                    // Re-reads the label texts from the replaced Current.
                    form.TranslateForm();
                    Assert.Equal("Masuk", Find<Label>(form, "LblLogin").Text);
                    // LblSecond3 is the seconds label beside the detail interval range.
                    Assert.Equal("detik", Find<Label>(form, "LblSecond3").Text);
                }
                finally
                {
                    BaseConfig<CT>.Current = english;
                }
            }
        }
    }
}
