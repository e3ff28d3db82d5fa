/*
 * Renders a list of joins as one SQL fragment, with the joins' texts separated by single spaces;
 * an empty list gives an empty string.
 */
using System.Collections.Generic;

namespace CyraTia.DataBase
{
    [System.Serializable]
    public class JoinCollection : List<Join>
    {
        public override string ToString()
        {
            if (Count == 0) return "";
            else
            {
                string _string = "";
                for (int i = 0; i < Count; i++)
                {
                    if (!string.IsNullOrEmpty(_string)) _string += " ";
                    _string += this[i].ToString();
                }
                return _string;
            }
        }
    }
}
