/*
 * Two holders that each pair a text value with a key: a single string in IGroupingStringString, a
 * list of strings in IGroupingListStringString, whose list is kept by reference.
 */
using System.Collections.Generic;

namespace Mc_Util
{
    public class IGroupingStringString
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public IGroupingStringString(string str, string el)
        {
            Key = str;
            Value = el;
        }
    }

    public class IGroupingListStringString
    {
        public List<string> Key { get; set; }
        public string Value { get; set; }
        public IGroupingListStringString(List<string> lststr, string el)
        {
            Key = lststr;
            Value = el;
        }
    }
}
