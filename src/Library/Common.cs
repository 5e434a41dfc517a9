/*
 * Holds process-wide flags and two helpers. The static Windows 8 flag, display scale factor and
 * init status live in static fields, so every Common instance reads and writes the same values.
 * mf_ParserLangFile asks mf_GetCultureName for the current UI culture name. It tests that name
 * against language codes in a fixed order and appends the first match's suffix to
 * "TELSAFEN.Language.Lang", which yields class names such as TELSAFEN.Language.Lang_German or
 * TELSAFEN.Language.Lang_Arabic. mf_GetFileNameOnly only cuts a Windows path at its last
 * backslash.
 */
using System;

namespace TELSAFEN.Library
{
    public class Common
    {
        #region public parameters

        /// <summary>
        /// Stored as a boxed object holding a bool and starting false, so readers of WIN8Version
        /// must cast the value; the setter accepts any object.
        /// </summary>
        private static object isWIN8Version = false;
        /// <summary>
        /// Multiplier for display scaling, where 1.0 means no scaling; it stays 1.0 until a caller
        /// sets DPIOffset.
        /// </summary>
        private static float fDPIOffset = 1.0f;
        public static float DPIOffset
        {
            get { return fDPIOffset; }
            set { fDPIOffset = value; }
        }
        public static object WIN8Version
        {
            get { return isWIN8Version; }
            set { isWIN8Version = value; }
        }
        #endregion

        #region public functions


        /// <summary>
        /// get file name without folder path
        /// </summary>
        /// <param name="strFilePath">path</param>
        /// <returns>only file name</returns>
        public string mf_GetFileNameOnly(string strFilePath)
        {
            string result = "";
            // LastIndexOf gives -1 when there is no backslash, so the start becomes 0 and the
            // whole string is returned; for "C:\a\b.txt" the last backslash is at 4, the start is
            // 5 and the length is 10 - 5 = 5, giving "b.txt". A path ending in a backslash yields
            // an empty string.
            int fileNameStartIndex = strFilePath.LastIndexOf(@"\") + 1;
            result = strFilePath.Substring(fileNameStartIndex, strFilePath.Length - fileNameStartIndex);
            return result;
        }

        /// <summary>
        /// According to System Language, ParserLangFile.
        /// </summary>
        /// <returns>Lang Class Name</returns>
        public string mf_ParserLangFile()
        {
            string result = "TELSAFEN.Language.Lang";
            string currentLang = mf_GetCultureName();
            string LangFileString = "";
            // Codes are matched as substrings anywhere in the culture name, and the first branch
            // that matches wins, so the order of this chain decides the result when a name
            // contains more than one code.
            if (currentLang.IndexOf("zh") != -1)
            {
                // Only the exact names zh-CN and zh-CHS select the simplified set; any other name
                // containing "zh", such as zh-TW, selects the traditional set.
                if ( currentLang == "zh-CN" || currentLang == "zh-CHS" )
                {
                    LangFileString = "_Simplify";
                }
                else
                {
                    LangFileString = "_Traditional";
                }
            }
            else if (currentLang.IndexOf("ja") != -1)
            {
                LangFileString = "_Japan";
            }
            else if (currentLang.IndexOf("ko") != -1)
            {
                LangFileString = "_Korean";
            }
            else if (currentLang.IndexOf("fi") != -1)
            {
                LangFileString = "_Finnish";
            }
            else if (currentLang.IndexOf("fr") != -1)
            {
                LangFileString = "_French";
            }
            else if (currentLang.IndexOf("es") != -1)
            {
                LangFileString = "_Spanish";
            }
            else if (currentLang.IndexOf("de") != -1)
            {
                LangFileString = "_German";
            }
            else if (currentLang.IndexOf("cs") != -1)
            {
                LangFileString = "_Czech";
            }
            else if (currentLang.IndexOf("da") != -1)
            {
                LangFileString = "_Danish";
            }
            else if (currentLang.IndexOf("nl") != -1)
            {
                LangFileString = "_Dutch";
            }
            else if (currentLang.IndexOf("ar") != -1)
            {
                LangFileString = "_Arabic";
            }
            else if (currentLang.IndexOf("he") != -1)
            {
                LangFileString = "_Hebrew";
            }
            else if (currentLang.IndexOf("hu") != -1)
            {
                LangFileString = "_Hungarian";
            }
            else if (currentLang.IndexOf("it") != -1)
            {
                LangFileString = "_Italian";
            }
            else if (currentLang.IndexOf("pl") != -1)
            {
                LangFileString = "_Polish";
            }
            else if (currentLang.IndexOf("ru") != -1)
            {
                LangFileString = "_Russian";
            }
            else if (currentLang.IndexOf("sk") != -1)
            {
                LangFileString = "_Slovak";
            }
            else if (currentLang.IndexOf("sl") != -1)
            {
                LangFileString = "_Slovenian";
            }
            else if (currentLang.IndexOf("sv") != -1)
            {
                LangFileString = "_Swedish";
            }
            else if (currentLang.IndexOf("th") != -1)
            {
                LangFileString = "_Thai";
            }
            else if (currentLang.IndexOf("tr") != -1)
            {
                LangFileString = "_Turkish";
            }
            else if (currentLang.IndexOf("pt") != -1)
            {
                // Only the exact name pt-BR selects the Brazilian set; every other name containing
                // "pt" falls to the Portugal set.
                if (currentLang == "pt-BR")
                {
                    LangFileString = "_Port-Brazil";
                }
                else
                {
                    LangFileString = "_Port-Portugal";
                }
            }
            else if (currentLang.IndexOf("el") != -1)
            {
                LangFileString = "_Greek";
            }
            else if (currentLang.IndexOf("bg") != -1)
            {
                LangFileString = "_Bulgarian";
            }
            else if (currentLang.IndexOf("ro") != -1)
            {
                LangFileString = "_Romanian";
            }
            else if (currentLang.IndexOf("hr") != -1)
            {
                LangFileString = "_Croatian";
            }
            else if (currentLang.IndexOf("nb") != -1)
            {
                LangFileString = "_Norwegian";
            }
            else if (currentLang.IndexOf("sr") != -1)
            {
                LangFileString = "_Serbian";
            }
            // When no code matches, the suffix stays empty and the bare prefix
            // "TELSAFEN.Language.Lang" is returned; the invariant culture's empty name also ends
            // here.
            result += LangFileString;
            return result;
        }

        /// <summary>
        /// Get System Language
        /// </summary>
        /// <returns>System Language Name</returns>
        public string mf_GetCultureName()
        {
            // Reads the calling thread's UI culture, for example "de-DE" or "ar-SA", so threads
            // with different cultures can get different language sets.
            string result = System.Globalization.CultureInfo.CurrentUICulture.Name;
            return result;
        }
        /// <summary>
        /// InitStatus's setter unboxes its value to bool, so assigning anything other than a boxed
        /// bool throws.
        /// </summary>
        private static bool isInit = false;
        public static object InitStatus
        {
            get { return isInit; }
            set {isInit = (bool)value; }
        }
        #endregion public functions
    }
}
