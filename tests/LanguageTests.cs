/*
 * Tests the embedded language sets and how the window picks one of them. Every set must hold every
 * key of the base set, and the current UI culture chooses the set through
 * Common.mf_ParserLangFile. A culture without a set of its own falls back to the base set, and
 * Arabic and Hebrew mirror the layout. Forms are built under a given culture through StartIn.
 */
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using TELSAFEN.Component.FunctionPage.item;
using TELSAFEN.Library;
using Xunit;

namespace TELSAFEN.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Suffixes added to TELSAFEN.Language.Lang to name each embedded set; the empty one names
        /// the base set that a culture without its own set gets.
        /// </summary>
        static readonly string[] Suffixes =
        {
            "", "_Simplify", "_Traditional", "_Japan", "_Korean", "_Finnish", "_French", "_Spanish", "_German", "_Czech", "_Danish",
            "_Dutch", "_Arabic", "_Hebrew", "_Hungarian", "_Italian", "_Polish", "_Russian", "_Slovak", "_Slovenian", "_Swedish",
            "_Thai", "_Turkish", "_Port-Brazil", "_Port-Portugal", "_Greek", "_Bulgarian", "_Romanian", "_Croatian", "_Norwegian", "_Serbian",
        };

        static ResourceManager Set(string name)
        {
            return new ResourceManager(name, typeof(MainForm).Assembly);
        }

        /// <summary>
        /// The culture is changed only around App.Start and is restored in finally, so the form is
        /// built under it while later tests on this thread keep the previous culture, even if the
        /// start times out.
        /// </summary>
        static MainForm StartIn(string culture)
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                return App.Start();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void EveryLanguageSetLoadsWithEveryKey()
        {
            // tryParents is false, so each set is read on its own and no key is filled in from
            // another set; the base set fixes the list of keys.
            string[] keys = Set("TELSAFEN.Language.Lang").GetResourceSet(CultureInfo.InvariantCulture, true, false)
                .Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
            Assert.Equal(61, keys.Length);
            foreach (string suffix in Suffixes)
            {
                ResourceSet set = Set("TELSAFEN.Language.Lang" + suffix).GetResourceSet(CultureInfo.InvariantCulture, true, false);
                Assert.All(keys, key => Assert.False(string.IsNullOrEmpty(set.GetString(key)), suffix + " " + key));
            }
        }

        [Fact]
        public void TheWindowTakesItsTextFromTheUsersLanguage()
        {
            App.Seed();
            MainForm form = StartIn("de-DE");
            ResourceManager german = Set("TELSAFEN.Language.Lang_German");
            // Makes sure the German text differs from the English for this key, so the next
            // assertion cannot pass if the window fell back to the base set.
            Assert.NotEqual(Set("TELSAFEN.Language.Lang").GetString("page_mouse_text"), german.GetString("page_mouse_text"));
            Assert.Equal(german.GetString("page_mouse_text"), App.Get<Control>(form, "Menu_MD").Text);
            Assert.Equal(german.GetString("check_scroll_text"), App.Get<CheckLabelBar>(App.Page(form, "Gesture"), "check_scroll").ItemLabel.Text);
            App.Close(form);
        }

        [Theory]
        [InlineData("ar-SA")]
        [InlineData("he-IL")]
        public void ArabicAndHebrewLayOutRightToLeft(string culture)
        {
            App.Seed();
            MainForm form = StartIn(culture);
            Assert.Equal(886, App.Get<Control>(form, "Menu_MD").Right);
            CheckLabelBar row = App.Get<CheckLabelBar>(App.Page(form, "Gesture"), "check_scroll");
            Assert.Equal(RightToLeft.Yes, row.RightToLeft);
            // In a mirrored row the checkbox sits to the right of its label.
            Assert.True(row.CheckItem.Left > row.ItemLabel.Right);
            App.Close(form);
        }

        [Fact]
        public void ACultureWithoutASetOfItsOwnGetsEnglish()
        {
            App.Seed();
            // ga-IE matches none of the suffixes, so the window is expected to show the base set's
            // text.
            MainForm form = StartIn("ga-IE");
            Assert.Equal(Set("TELSAFEN.Language.Lang").GetString("page_mouse_text"), App.Get<Control>(form, "Menu_MD").Text);
            App.Close(form);
        }

        [Theory]
        [InlineData("zh-CN", "_Simplify")]
        [InlineData("zh-TW", "_Traditional")]
        [InlineData("pt-BR", "_Port-Brazil")]
        [InlineData("pt-PT", "_Port-Portugal")]
        [InlineData("nb-NO", "_Norwegian")]
        [InlineData("", "")]
        public void TheLanguageSetIsNamedAfterTheCulture(string culture, string suffix)
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                // The invariant culture, given as an empty name, maps to the base set with no
                // suffix.
                Assert.Equal("TELSAFEN.Language.Lang" + suffix, new Common().mf_ParserLangFile());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Theory]
        [InlineData(@"C:\Program Files\Touchpad\1F_Tap.avi", "1F_Tap.avi")]
        [InlineData("1F_Tap.avi", "1F_Tap.avi")]
        [InlineData(@"C:\Video\", "")]
        public void TheFileNameIsWhatFollowsTheLastBackslash(string path, string name)
        {
            // The result is whatever follows the last backslash: the whole string when there is no
            // backslash, and an empty string when the path ends in one.
            Assert.Equal(name, new Common().mf_GetFileNameOnly(path));
        }
    }
}
