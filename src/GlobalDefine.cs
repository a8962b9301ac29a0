using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace _PcSoftWare
{
    /// <summary>
    /// The program's one set of global data: the language dictionary, loaded from Language.txt
    /// beside the exe (a line per key: the Chinese text, a tab, the English text).
    /// </summary>
    public class GlobalDefine
    {
        private static GlobalDefine instance;

        public Dictionary<string, string[]> LanguageDictionary = new Dictionary<string, string[]>();

        private GlobalDefine()
        {
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt"), Encoding.UTF8))
            {
                string[] texts = line.Split('\t');
                if (texts.Length > 1)
                {
                    LanguageDictionary[texts[0]] = texts;
                }
            }
        }

        public static GlobalDefine S()
        {
            if (instance == null)
            {
                instance = new GlobalDefine();
            }
            return instance;
        }
    }
}
