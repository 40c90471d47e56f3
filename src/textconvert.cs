/*
 * Wraps System.Text.RegularExpressions.Regex, building a new Regex from the given pattern and
 * options on each call. Each method returns matched text, group values, a replacement result or a
 * match test.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace telv4
{
    class textconvert
    {
        
        /// <summary>
        /// Joins group grps of every match with \r\n. With pattern (\d+)-(\d+), grps 2 and input
        /// "1-2 3-4", the result is "2\r\n4". No match gives an empty string, and a group number
        /// the pattern lacks gives empty values.
        /// </summary>
        public string getstring(string oldstring, string pattern, int grps ,RegexOptions selectedoptions)
            {
                StringBuilder sbtext = new StringBuilder();
                // 声明正则表达式对象:

                Regex reg = new Regex(pattern, selectedoptions);
                MatchCollection mc = reg.Matches(oldstring);
                for (int i = 0; i < mc.Count; i++)
                {
                    if (i == 0)
                    {
                        sbtext.Append(mc[i].Groups[grps].Value);
                    }
                    else
                    {
                        sbtext.Append("\r\n"+mc[i].Groups[grps].Value);
                    }
                }
                return sbtext.ToString();
            }
        public string getonestring(string oldstring, string pattern, RegexOptions selectedoptions)
            {
                // 声明正则表达式对象:
                Regex reg = new Regex(pattern, selectedoptions);

                // Match.ToString returns the matched text, or an empty string when nothing
                // matches.
                return reg.Match(oldstring).ToString();
            }
            public string getoncestringwithsub(string oldstring, string pattern, int sub, RegexOptions selectedoptions)
            {
                string msg = string.Empty;

                // 声明正则表达式对象:
                Regex reg = new Regex(pattern, selectedoptions);
                // Without a match, or when group sub did not take part in it, the result is empty.
                if (reg.IsMatch(oldstring))
                {
                    msg = reg.Match(oldstring).Groups[sub].Value;
                }
               return msg;
            }
            /// <summary>
            /// A repcount of 0 or any negative number replaces every match; otherwise at most
            /// repcount matches are replaced. A negative startat searches the whole string.
            /// Otherwise the search begins at that index, moving leftward from it when RightToLeft
            /// is set.
            /// </summary>
            public string replacealong(string oldstring, string pattern, string replacestring, int repcount, int startat, RegexOptions selectedoptions)
            {
                Regex reg = new Regex(pattern, selectedoptions);
                if (repcount == 0)
                {
                    return reg.Replace(oldstring, replacestring);
                }
                else
                {
                    if (startat < 0)
                    {
                        return reg.Replace(oldstring, replacestring, repcount);
                    }
                    else
                    {
                        return reg.Replace(oldstring, replacestring, repcount, startat);
                    }
                }
            }
        public bool checkmatch(string oldstring, string pattern, RegexOptions selectedoptions)
            {
                // 验证输入字符
                Regex reg = new Regex(pattern, selectedoptions);
                // True when the pattern matches anywhere unless it is anchored, e.g. "\d" matches
                // "a1".
                return reg.IsMatch(oldstring);
            }
    }
}
