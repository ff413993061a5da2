/*
 * Holds the program's shared static state and helpers: data paths, the settings object, the UI
 * translation and the main database. Init must run first, because InitDataDir sets
 * localAppDataDir, and both InitDatabase and GetCurrentConfigFilename build their paths from it.
 * Settings are saved as XML of AppSettings to a per-user file named after the database's current
 * user. ReadConfig then loads the translation named in those settings. The last translation file
 * used is kept under the current user's registry key, while the translation files sit in a folder
 * beside the executable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Data;
using Microsoft.Win32;
using System.Globalization;

namespace FastLearner
{
    class common
    {
        internal const Int32 maxTextLengthInWordList = 30;
        internal const String cfgDir = "cfg";
        internal const String transDir = "uiTrans";
        internal const String defaultTranslationFile = "english.cut";

        internal const String SQLiteDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        internal const String configExtension = "cfg";

        internal const String groupNormal = "normal";
        internal const String groupSpecial = "special";

        internal const String SettingsRegKey = @"Software\MemoMate\";

        /// <summary>
        /// Evaluated once, when the class is first used, and not re-checked afterwards.
        /// </summary>
        internal static bool isRunningXPOrLater = OSFeature.Feature.IsPresent(OSFeature.Themes);

        /// <summary>
        /// ReadConfig replaces this object, so a reference taken before a read still points at the
        /// old settings.
        /// </summary>
        internal static AppSettings config = new AppSettings();
        internal static frmMain mainForm = null;
        internal static Translation uiTrans = new Translation();
        /// <summary>
        /// Stays null until InitDatabase runs, and GetCurrentConfigFilename dereferences it.
        /// </summary>
        internal static db mainDB;
        internal static Test mainTest = new Test();
        internal static Int32 OptionsSelectedTab = 0;

        internal static String localAppDataDir = "";

        internal static String GetPath()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Drops the first six characters of the directory part of the assembly's CodeBase URI
            // to leave a plain path.
            String sAppPath = Path.GetDirectoryName(assembly.GetName().CodeBase).Remove(0, 6);
            //In vista System.Reflection.Assembly.GetExecutingAssembly.CodeBase: file:///c:/.... 
            return (sAppPath);
        }

        /// <summary>
        /// The order matters, since the database path is built from the data directory set by the
        /// first call.
        /// </summary>
        internal static void Init()
        {
            InitDataDir();
            InitDatabase();
        }

        internal static void InitDataDir()
        {
            String sDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\MemoMate";
            if (!Directory.Exists(sDataPath))
            {
                Directory.CreateDirectory(sDataPath);
            }
            localAppDataDir = sDataPath;
        }

        internal static void InitDatabase()
        {
            // If InitDataDir has not run, localAppDataDir is empty and the path becomes \main.db.
            mainDB = new db(localAppDataDir + @"\main.db");
        }

        //get date from SQLite format
        internal static DateTime GetDate(String date)
        {
            // An empty culture name gives the invariant culture, so parsing does not depend on the
            // user's locale; input not matching the format exactly throws FormatException.
            System.IFormatProvider culture = new System.Globalization.CultureInfo("", true);
            DateTime datetime = DateTime.ParseExact(date, common.SQLiteDateTimeFormat, culture);
            return datetime;
        }

        internal static void WriteConfig(String filename)
        {
            // An empty name, as GetCurrentConfigFilename returns for a user with no config name,
            // means nothing is written.
            if (filename == "")
            {
                return;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(AppSettings));
             System.IO.StreamWriter writer = new System.IO.StreamWriter(filename);
             serializer.Serialize(writer, config);
             writer.Close();

        }

        internal static void ReadConfig(String filename)
        {
            try
            {
                // Returning here leaves the try and the method, so the column defaults and the
                // translation load below are skipped and config keeps its current value.
                if (filename == "")
                {
                    return;
                }
                XmlSerializer serializer = new XmlSerializer(typeof(AppSettings));
                using (FileStream fs = new FileStream(filename, FileMode.Open))
                    config = (AppSettings)serializer.Deserialize(fs);
            }
            catch (Exception e) when (e is IOException || e is InvalidOperationException)
            {
                // A missing or unreadable file, or XML the serializer cannot parse, falls back to
                // fresh default settings.
                config = new AppSettings();
            }
            // Empty column lists get defaults; for example, a saved file with no words columns
            // gets lang1, lang2 and difficulty below.
            if (config.testSelectGroupsCollumns.Count <= 0)
            {
                config.testSelectGroupsCollumns = new List<GroupsListViewTools.ListViewColumns>(new GroupsListViewTools.ListViewColumns[] {GroupsListViewTools.ListViewColumns.name, 
                    GroupsListViewTools.ListViewColumns.testItemsCount });
            }
            if (config.dbEditGroupsCollumns.Count <= 0)
            {
                config.dbEditGroupsCollumns = new List<GroupsListViewTools.ListViewColumns>(new GroupsListViewTools.ListViewColumns[] {GroupsListViewTools.ListViewColumns.name, 
                    GroupsListViewTools.ListViewColumns.testItemsCount });
            }
            if (config.dbEditWordsCollumns.Count <= 0)
            {
                config.dbEditWordsCollumns = new List<GroupsListViewTools.ListViewColumns>(new GroupsListViewTools.ListViewColumns[] {GroupsListViewTools.ListViewColumns.lang1, 
                    GroupsListViewTools.ListViewColumns.lang2, GroupsListViewTools.ListViewColumns.difficulty });
            }
            // This runs after the settings are read, so it uses translationFile from the loaded or
            // default settings.
            uiTrans.LoadTranslation(GetTranslationsPath() + config.translationFile);
        }

        internal static String GetTranslationsPath()
        {
            // The trailing backslash lets callers append a bare file name directly.
            return Application.StartupPath + @"\" + transDir + @"\";
        }
        
        internal static String GetTranslationsFilename()
        {
            return GetTranslationsPath() + config.translationFile;
        }

        internal static String GetCurrentConfigFilename()
        {
            // For a config name x, the result is localAppDataDir\cfg\x.cfg, and the folder is
            // created on first use.
            String sCfg = mainDB.GetUserCfgName(mainDB.currentUser);
            if (sCfg == "")
            {
                return "";
            }
            String sCfgPath = localAppDataDir + @"\" + cfgDir + @"\";
            if (!Directory.Exists(sCfgPath))
            {
                Directory.CreateDirectory(sCfgPath);
            }
            return sCfgPath + sCfg + "." + configExtension;
        }

        internal static Boolean IsInList(List<Int64> lst, Int64 num)
        {
            foreach (Int64 item in lst)
            {
                if (item == num)
                {
                    return true;
                }
            }
            return false;
        }

        internal static String GetFilename(String fullPath)
        {
            // For a\b.cut this returns b.cut; a string with no backslash is returned whole.
            Int32 index = fullPath.LastIndexOf('\\');
            if (index < 0)
            {
                return fullPath;
            }
            return fullPath.Substring(index + 1);
        }

        internal static String GetLastUsedTranslationFile()
        {
            String sLanguageFile;
            // OpenSubKey returns null when the key does not exist, which leads to the default
            // file.
            RegistryKey subkey = Registry.CurrentUser.OpenSubKey(common.SettingsRegKey);
            if (subkey != null)
            {
                sLanguageFile = (String)subkey.GetValue("LastLanguageFileUsed",
                    common.defaultTranslationFile);
                subkey.Close();
            }
            else
            {
                sLanguageFile = common.defaultTranslationFile;
            }
            // Whichever name was chosen, a file that fails validation falls back to the default
            // translation.
            if (!uiTrans.IsValidTranslationFile(GetTranslationsPath() + sLanguageFile))
            {
                sLanguageFile = common.defaultTranslationFile;
            }
            return sLanguageFile;
        }

        internal static void SetLastUsedTranslationFile()
        {
            // CreateSubKey opens the key or creates it if it is absent.
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(common.SettingsRegKey);
            if (regkey == null)
            {
                return;
            }
            regkey.SetValue("LastLanguageFileUsed", uiTrans.filename, RegistryValueKind.String);
            regkey.Close();
        }

        internal static DateTime GetProperLearnedTime(DateTime learned1, DateTime learned2)
        {
            // With simpleLearn, the later of the two times wins. Otherwise the direction decides:
            // learned2 for inversed tests, learned1 for normal ones, even if the other is later.
            DateTime learned = learned1 > learned2 ? learned1 : learned2;
            if (config.simpleLearn)
            {
                return learned;
            }
            if (config.inversedTest)
            {
                return learned2;
            }
            else
            {
                return learned1;
            }
        }

        internal static String GetCultureTranslationFile()
        {
            if (uiTrans == null)
            {
                return defaultTranslationFile;
            }
            List<Translation.TranslationInfo> files = uiTrans.ListAvailableTranslations();
            CultureInfo culture = CultureInfo.CurrentUICulture;
            // The first translation whose culture equals the UI language's two-letter code, such
            // as de, is used.
            for (Int32 i = 0; i < files.Count; i++)
            {
                if (files[i].culture == culture.TwoLetterISOLanguageName)
                {
                    return GetFilename(files[i].filename);
                }
            }
            return defaultTranslationFile;
        }
    }
}
