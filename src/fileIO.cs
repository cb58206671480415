/*
 * Provides static helpers that read a text file into one flat list of tokens, write lines to a
 * file, write a single command line to a batch file, and find the folder holding the running
 * assembly. Each file helper catches its own I/O failures and reports them as an empty array or a
 * false result instead of throwing.
 */
using System;
using System.IO;

namespace TalvaLin
{
    internal class fileIO
    {
        /// <summary> 
        /// csvファイルを読み込む
        /// </summary>
        public static string[] loadFile(string filename, string[] split_str)
        {
            try
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(filename))
                {
                    var split_tmp = new System.Collections.ArrayList();

                    while (sr.Peek() != -1)
                    {
                        split_tmp.Add(sr.ReadLine());
                    }
                    string tmp = "";
                    string[] tmp_arr;

                    System.Collections.ArrayList token_arr = new System.Collections.ArrayList();

                    // Every line is split by any of the separators and the pieces are appended in
                    // order, so line breaks act as separators too. Empty pieces are kept, e.g.
                    // "a,,b" with "," yields "a", "", "b", and a blank line yields one empty
                    // token.
                    for (int i = 0; i < split_tmp.Count; i++)
                    {
                        tmp = (string)split_tmp[i];
                        tmp_arr = tmp.Split(split_str,StringSplitOptions.None);
                        foreach (string s in tmp_arr)
                        {
                            token_arr.Add(s);
                        }
                    }
                    return (string[])token_arr.ToArray(typeof(string));
                }
            }
            catch
            {
                // A missing or unreadable file gives the same empty array as an empty file.
                return new string[0];
            }
        }
        /// <summary>
        /// ini出力
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="str_arr"></param>
        public static bool saveFileIni(string filename, string[] str_arr)
        {
            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename, false))
                {
                    // With an empty array the file is still created or truncated to zero length.
                    if (str_arr.Length != 0)
                    {
                        foreach (string s in str_arr)
                        {
                            sw.WriteLine(s);
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// parametar[]を保存する
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="str_arr"></param>
        public static bool saveFileBat(string filename, string[] str_arr)
        {
            // Arguments are joined with single spaces after the executable name and written
            // without quoting or a trailing newline, e.g. {"-a", "-b"} gives "ttn.exe -a -b".
            string output = "ttn.exe";

            foreach (string s in str_arr)
            {
                output += " ";
                output += s;
            }
            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename, false))
                {
                    sw.Write(output);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static string GetAppPath()
        {
            return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }
    }
}
