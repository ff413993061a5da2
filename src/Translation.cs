/*
 * Reads translation files that start with a marker line and then five header lines in fixed order
 * (language, author, email, www, culture), followed by key=value lines. LoadTranslation validates
 * the header with the reader-based check, which leaves the reader on the first body line, and then
 * fills the lookup table. Trans looks keys up and expands escapes and numbered inserts.
 * ListAvailableTranslations scans the translations folder for *.cut files and returns the valid
 * headers sorted by language.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace FastLearner
{
    class Translation
    {
        
        internal class TranslationInfo
        {
            internal string language = "";
            internal string author = "";
            internal string email = "";
            internal string www = "";
            internal string filename = "";
            internal string culture = "";
        }
       
        /// <summary>
        /// Header of the loaded file; it is replaced only after a load succeeds, so it holds empty
        /// strings until then.
        /// </summary>
        TranslationInfo info = new TranslationInfo();
        
        private Dictionary<string, string> _transTable = new Dictionary<string, string>();
        
        public string fullFilename
        {
            get 
            {
                return info.filename;
            }
        }

        public string filename
        {
            get
            {
                return common.GetFilename(info.filename);
            }
        }

        public string language
        {
            get
            {
                return info.language;
            }
        }

        /// <summary>
        /// Consumes exactly six lines when the header is valid, leaving the reader on the first
        /// key=value line for LoadTranslation.
        /// </summary>
        private bool IsValidTranslationFile(StreamReader reader, TranslationInfo trInfo)
        {
            string str = null;

            /* first is marker */
            if ((str = reader.ReadLine())== null)
                return false;
            if (str != "---CUTranslation---")
                return false;

            for (int i = 0; i < 5; i++)
            {
                if ((str = reader.ReadLine()) == null)
                    return false;

                int index = str.IndexOf('=');
                // Rejects a line without '=' and one that starts with it, which would have an
                // empty key.
                if (index <= 0)
                    return false;

                // Keys must match exactly and in order, and the value is everything after the
                // first '=', so "language=English" yields English. Only language must be
                // non-empty.
                switch (i)
                {
                    case 0:
                        if (str.Substring(0, index) != "language")
                            return false;

                        if (str.Substring(index + 1).Length <= 0) //empty language name
                            return false;

                        trInfo.language = str.Substring(index + 1);
                        break;
                    case 1:
                        if (str.Substring(0, index) != "author")
                            return false;

                        trInfo.author = str.Substring(index + 1);
                        break;
                    case 2:
                        if (str.Substring(0, index) != "email")
                            return false;
                        trInfo.email = str.Substring(index + 1);
                        break;
                    case 3:
                        if (str.Substring(0, index) != "www")
                            return false;
                        trInfo.www = str.Substring(index + 1);
                        break;
                    case 4:
                        if (str.Substring(0, index) != "culture")
                            return false;
                        trInfo.culture = str.Substring(index + 1);
                        break;
                }
            }

            trInfo.filename = "";
            return true;
        }

        public bool IsValidTranslationFile(string filename)
        {
            TranslationInfo trInfo = new TranslationInfo();
            return IsValidTranslationFile(filename, trInfo);
        }

        /// <summary>
        /// Checks the header only, not the body; trInfo.filename is set even when the check fails.
        /// </summary>
        public bool IsValidTranslationFile(string filename, TranslationInfo trInfo)
        {
            if (!(File.Exists(filename)))
                return false;

            StreamReader reader = File.OpenText(filename);

            bool isValid = IsValidTranslationFile(reader, trInfo);

            trInfo.filename = filename;

            reader.Close();
            
            return isValid;
        }

        /// <summary>
        /// File.OpenText throws for a missing file. An invalid header returns early and keeps the
        /// previous table and info.
        /// </summary>
        public void LoadTranslation(string filename)
        {
            StreamReader reader = File.OpenText(filename);
            string str = null;
            TranslationInfo trInfo = new TranslationInfo();

            if (!IsValidTranslationFile(reader, trInfo))
            {
                reader.Close();
                return;
            }

            // The table is cleared only once the header has been accepted.
            _transTable.Clear();

            while ((str = reader.ReadLine()) != null)
            {
                int index = str.IndexOf('=');
                // Lines without a key are skipped, and a value may itself contain '='.
                if (index > 0)
                {
                    try
                    {
                        // On a duplicate key Add throws, so the first value is kept.
                        _transTable.Add(str.Substring(0,index), str.Substring(index+1));
                    }
                    catch (ArgumentException)
                    {
                        //same key
                    }
                }
            }

            reader.Close();

            trInfo.filename = filename;
            info = trInfo;
        }

        /// <summary>
        /// Replaces %0 to %9 with the inserts in order, after the escapes have been expanded;
        /// inserts past the tenth are ignored. "%0 of %1" with 2 and 5 gives "2 of 5".
        /// </summary>
        public string Trans(string key, params string[] inserts)
        {
            string translated = Trans(key);
            for (int i = 0; (i < inserts.Length) && (i < 10); i++)
            {
                translated = translated.Replace("%" + i, inserts[i]);
            }

            return translated;
        }

        public string Trans(string key)
        {
            try
            {
                // Expands %% to % and %n to a line feed.
                return _transTable[key].Replace("%%", "%").Replace("%n", "\n");
            }
            catch (KeyNotFoundException)
            {
                // An unknown key comes back unchanged, so the key text is shown instead.
                return key;
            }
        }

        public class TranslationInfoComparer : IComparer<Translation.TranslationInfo>
        {

            public int Compare(Translation.TranslationInfo x, Translation.TranslationInfo y)
            {
                // Orders by language name using the string's culture-sensitive comparison.
                return x.language.CompareTo(y.language);
            }
        }

        public List<TranslationInfo> ListAvailableTranslations()
        {
            List<TranslationInfo> trIfList = new List<TranslationInfo>();
            
            string path = common.GetTranslationsPath();
            DirectoryInfo info = new DirectoryInfo(path);
            foreach(FileInfo fi in info.GetFiles("*.cut"))
            {
                TranslationInfo tri = new TranslationInfo();
                // Joins folder and name directly, so the path from GetTranslationsPath must end
                // with a separator.
                if (IsValidTranslationFile(path + fi.Name, tri))
                    trIfList.Add(tri);
            }
            
            TranslationInfoComparer tic = new TranslationInfoComparer();

            trIfList.Sort(tic);

            return trIfList;
        }

    }
}
