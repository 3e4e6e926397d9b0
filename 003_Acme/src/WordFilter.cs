/*
 * Masks configured words in a string by matching each word's characters in order, with small gaps
 * allowed between them. Each entry in MaskWordCfgCollection is searched again and again, and every
 * hit covers its whole span, gaps included, with the replacement before the search starts over
 * from the beginning of the changed string.
 */
using System;
/// static class, use for check String. main key words is "filte","matching.".
public abstract class WordFilter
{
    protected WordFilter() { }

    public static bool filter(string content, out string result_str, int filter_deep = 1, bool check_only = false, bool bTrim = false, string replace_str = "*")
    {
        // Input that starts with cmd: or gm:, in any letter case, is returned unchanged and
        // untrimmed and reported as clean.
        if (content.ToLower().StartsWith("cmd:") || content.ToLower().StartsWith("gm:"))
        {
            result_str = content;
            return false;
        }

        string check_string = content;
        if (bTrim)
        {
            check_string = check_string.Trim();
        }

        result_str = check_string;

        bool has = false;

        foreach (var kv in Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.MaskWordCfgCollection>.Instance.GetCfgMap())
        {
            string key_origin = kv.Value.Word;

            // Replacement characters inside a configured word are removed, so the input does not
            // need them; a word left empty by this is skipped.
            string key = key_origin.Replace(replace_str, string.Empty);

            if (key.Length == 0) continue;

            bool is_finded = true;
            int start_index = 0;

            while (is_finded)
            {
                int? begin_index = null;

                // last_index holds the position of the previous matched character, so starting it
                // one before start_index makes the first search begin at start_index.
                int last_index = start_index - 1;
                bool retry = false;
                for (int i = 0; i < key.Length; i++)
                {
                    string check_char = key.Substring(i, 1);
                    if (check_char == replace_str)
                    {
                        continue;
                    }
                    
                    if (last_index + 1 >= check_string.Length)
                    {
                        is_finded = false;
                        break;
                    }
                    int finded_index = check_string.IndexOf(check_char, last_index + 1, StringComparison.OrdinalIgnoreCase);
                    if (finded_index == -1)
                    {
                        is_finded = false;
                        break;
                    }

                    // At most filter_deep other characters may sit between two matched ones. With
                    // key ab and filter_deep 1, axb matches (2 - 0 is not above 2), while axxb
                    // fails (3 - 0 > 2) and the search restarts one past the a.
                    if (i > 0 && finded_index - last_index > (filter_deep + 1))
                    {
                        start_index = begin_index.Value + 1;
                        retry = true;
                        break;
                    }

                    last_index = finded_index;

                    if (begin_index == null)
                    {
                        begin_index = finded_index;
                    }
                }

                if (retry)
                {
                    continue;
                }

                if (is_finded)
                {
                    // check_only returns at the first hit, and result_str then holds the unmasked,
                    // possibly trimmed, input.
                    if (check_only)
                    {
                        return true;
                    }
                    else
                    {
                        has = true;
                        string finded_check_before = check_string.Substring(0, begin_index.Value);
                        // One copy of replace_str is added for each position from the first to the
                        // last matched character, so axb becomes *** and the length stays the same
                        // when replace_str is one character.
                        for (int z = begin_index.Value; z <= last_index; z++)
                        {
                            finded_check_before += replace_str;
                        }
                        string finded_check_after = check_string.Substring(last_index + 1);
                        check_string = finded_check_before + finded_check_after;
                        start_index = 0;
                    }
                }
            }
        }

        result_str = check_string;

        return has;
    }
    public static string[] s_filters = new string[] { string.Empty };
}
