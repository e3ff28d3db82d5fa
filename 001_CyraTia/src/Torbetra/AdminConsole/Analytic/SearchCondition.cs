/*
 * Holds a text search query as four word lists: required words, alternative words, excluded words
 * and phrase words. Parse reads a space-separated query and sorts each token by its leading
 * marker: | means alternative, # means phrase, ^ means excluded, and anything else means required.
 * ToString writes the lists back in the same syntax. Escape and UnEscape stop marker characters
 * inside a word from being read as prefixes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Torbetra.AdminConsole.Analytic
{
    public class SearchCondition
    {
        /// <summary>
        /// The lists hold plain unescaped words and are shared by Parse, the setters and ToString,
        /// so edits made through the list properties appear in the string getters and in ToString.
        /// </summary>
        private List<string> andWords = new List<string>();
        private List<string> orWords = new List<string>();
        private List<string> notWords = new List<string>();
        private List<string> phrase = new List<string>();

        /// <summary>
        /// Clears the list before adding, so setting a property replaces the earlier words and null
        /// just empties the list. Repeated spaces split into empty entries, which are dropped: "a
        /// b" gives ["a", "b"].
        /// </summary>
        private void AddStrings(List<string> list, string value)
        {
            list.Clear();
            if (value == null)
                return;
            string[] words = value.Split(" ".ToCharArray());
            for (int i = 0; i < words.Length; i++)
                if (!string.IsNullOrEmpty(words[i]))
                    list.Add(words[i]);
        }

        public List<string> AndWords
        {
            get { return andWords; }
        }

        public List<string> OrWords
        {
            get { return orWords; }
        }

        public List<string> NotWords
        {
            get { return notWords; }
        }

        /// <summary>
        /// Joins the stored words with single spaces, so a phrase set as "big  red" reads back as
        /// "big red". An empty list returns null rather than an empty string.
        /// </summary>
        public string Phrase
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < phrase.Count; i++)
                {
                    sb.Append(" ");
                    sb.Append(phrase[i]);
                }
                string result = sb.ToString();
                // Removes the space that was added before the first word.
                if (result.Length > 0)
                    result = result.Substring(1);
                if (string.IsNullOrEmpty(result))
                    return null;
                else
                    return result;
            }
            set
            {
                AddStrings(phrase, value);
            }
        }

        public string And
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < andWords.Count; i++)
                {
                    sb.Append(" ");
                    sb.Append(andWords[i]);
                }
                string result = sb.ToString();
                if (result.Length > 0)
                    result = result.Substring(1);
                if (string.IsNullOrEmpty(result))
                    return null;
                else
                    return result;
            }
            set
            {
                AddStrings(andWords, value);
            }
        }

        public string Or
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < orWords.Count; i++)
                {
                    sb.Append(" ");
                    sb.Append(orWords[i]);
                }
                string result = sb.ToString();
                if (result.Length > 0)
                    result = result.Substring(1);
                if (string.IsNullOrEmpty(result))
                    return null;
                else
                    return result;
            }
            set
            {
                AddStrings(orWords, value);
            }
        }

        public string Not
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < notWords.Count; i++)
                {
                    sb.Append(" ");
                    sb.Append(notWords[i]);
                }
                string result = sb.ToString();
                if (result.Length > 0)
                    result = result.Substring(1);
                if (string.IsNullOrEmpty(result))
                    return null;
                else
                    return result;
            }
            set
            {
                AddStrings(notWords, value);
            }
        }

        /// <summary>
        /// Backslashes are doubled first so the backslashes added for the markers are not doubled
        /// again: "a#b" becomes "a\#b". Spaces are left as they are, and Parse treats them as word
        /// separators.
        /// </summary>
        public static string Escape(string value)
        {
            if (value == null)
                return null;
            else
                return
                    value
                        .Replace("\\", "\\\\")
                        .Replace("#", "\\#")
                        .Replace("^", "\\^")
                        .Replace("|", "\\|");
        }

        /// <summary>
        /// Scans with two states: state 0 copies characters until it reaches a backslash, and state
        /// 1 copies the next character literally, whatever it is. So "a\#b" gives "a#b" and "a\\b"
        /// gives "a\b".
        /// </summary>
        public static string UnEscape(string value)
        {
            if (value == null)
                return null;
            else
            {
                StringBuilder sb = new StringBuilder();
                int state = 0;
                for (int i = 0; i < value.Length; i++)
                {
                    if (state == 0)
                    {
                        if (value[i] == '\\')
                            state = 1;
                        else
                            sb.Append(value[i]);
                    }
                    else
                    {
                        sb.Append(value[i]);
                        state = 0;
                    }
                }
                // A trailing lone backslash has nothing to escape and is kept, so "x\" stays "x\".
                if (state != 0)
                    sb.Append('\\');
                return sb.ToString();
            }
        }

        /// <summary>
        /// A null query yields an empty condition. Each non-empty token is split into its first
        /// character and the rest; when that first character is a marker, the rest is unescaped and
        /// added to the matching list.
        /// </summary>
        public static SearchCondition Parse(string value)
        {
            if (value == null)
                return new SearchCondition();
            else
            {
                SearchCondition result = new SearchCondition();
                string[] words = value.Split(" ".ToCharArray());
                for (int i = 0; i < words.Length; i++)
                {
                    if (!string.IsNullOrEmpty(words[i]))
                    {
                        string prefix = "";
                        string word = "";
                        if (words[i].Length > 0)
                            prefix = words[i].Substring(0, 1);
                        if (words[i].Length > 1)
                            word = words[i].Substring(1);
                        string theWord;
                        List<string> theList;
                        // An escaped marker such as "\#x" starts with a backslash, so it goes to
                        // the required list and unescapes to "#x".
                        if (prefix == "|")
                        {
                            theWord = word;
                            theList = result.orWords;
                        }
                        else
                            if (prefix == "#")
                            {
                                theWord = word;
                                theList = result.phrase;
                            }
                            else
                                if (prefix == "^")
                                {
                                    theWord = word;
                                    theList = result.notWords;
                                }
                                else
                                {
                                    // With no marker, the first character belongs to the word and
                                    // is put back: "cat" splits into "c" and "at" and rejoins as
                                    // "cat".
                                    theWord = prefix + word;
                                    theList = result.andWords;
                                }
                        // A bare marker token such as "|" leaves an empty word and is ignored.
                        if (!string.IsNullOrEmpty(theWord))
                            theList.Add(UnEscape(theWord));
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Writes required, alternative, phrase and excluded words in that order, each escaped and
        /// given its marker, and each phrase word gets its own #. Parsing the result rebuilds the
        /// same lists as long as no word contains a space.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < andWords.Count; i++)
            {
                sb.Append(" ");
                sb.Append(Escape(andWords[i]));
            }
            for (int i = 0; i < orWords.Count; i++)
            {
                sb.Append(" ");
                sb.Append("|" + Escape(orWords[i]));
            }
            for (int i = 0; i < phrase.Count; i++)
            {
                sb.Append(" ");
                sb.Append("#" + Escape(phrase[i]));
            }
            for (int i = 0; i < notWords.Count; i++)
            {
                sb.Append(" ");
                sb.Append("^" + Escape(notWords[i]));
            }
            string result = sb.ToString();
            // Removes the leading space, so an empty condition returns an empty string, not null.
            if (result.Length > 0)
                result = result.Substring(1);
            return result;
        }
    }
}
