using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace T_cutter
{
    /// <summary>
    /// One level of the layered search: a pattern taken from keywordLog[0], its regex options, and
    /// where to cut relative to the match.
    /// </summary>
    public class Keyword
    {
        public readonly int level;
        public List<string> keywordLog;
        public bool isWildcard;
        public bool isMultiLine;
        public bool isIgnoreCase;
        public bool isSingleLine;
        public bool isRightToLeft;
        public int splitPosIndex;
        // splitPosIndex =0:マッチ文字列の左端から0文字めの左
        // splitPosIndex =1:マッチ文字列の右端から0文字めの右
        // splitPosIndex =2:マッチ文字列の左端から0文字目から+fromBeginning文字目の左
        // splitPosIndex =3:マッチ文字列の右端から0文字目から+fromTailEnd文字目の右
        // splitPosIndex =4:マッチ文字列の左端から0文字目から+fromRemovePos文字目の左で
        //                  分割し、それぞれの右に1文字分の空白を追加する
        // splitPosIndex =5:総当たり分割。他のスプリットポジションで
        //                  マッチさせたマッチ文字列を、
        //                  上のレベルで指定されているスプリットポジションが設定してあれば
        //                  それで分割をしてみて、すべてのスプリットポジションで
        //                  マッチさせたマッチ文字列が存在しない場合のみ
        //                  スプリットポジションの上でスプリットポジションが
        //                  設定してあっても、おかまいなしで分割する

        public int fromBeginning; //0以上
        public int fromTailEnd; //1以上
        public int fromRemovePos; //0以上
        public bool isBruteForce;

        private string regexPattern;
        private RegexOptions regexOpt;

        public Keyword(int lv)
        {
            level = lv;
            keywordLog = new List<string>();
            isWildcard = true;
            isMultiLine = false;
            isIgnoreCase = false;
            isSingleLine = false;
            isRightToLeft = false;
            splitPosIndex = 0;
            fromBeginning = 1;
            fromTailEnd = 1;
            fromRemovePos = 0;
            isBruteForce = false;

            return;
        }

        /// <summary>
        /// Pass 1 maps ? to one character, * to a greedy run and + to a lazy run, escaping
        /// everything else. Pass 2 treats ~ as an escape on that output, e.g. "a~*b+" becomes
        /// "a~.*b.*?" and then "a\*b.*?".
        /// </summary>
        private static string WildcardToRegex(string wc)
        {
            string buf = Regex.Replace(
                wc,
                ".",
                match =>
                {
                    string s = match.Value;

                    if (s.Equals("?"))
                        return ".";
                    else if (s.Equals("*"))
                        return ".*";
                    else if (s.Equals("+"))
                        return ".*?";
                    else
                        return Regex.Escape(s);
                }
            );
            buf = Regex.Replace(
                buf,
                "(~~|~\\.\\*\\?|~\\.\\*|~\\.)",
                match =>
                {
                    string s = match.Value;

                    if (s.Equals("~~"))
                        return "~";
                    else if (s.Equals("~.*?"))
                        return Regex.Escape("+");
                    else if (s.Equals("~.*"))
                        return Regex.Escape("*");
                    else if (s.Equals("~."))
                        return Regex.Escape("?");
                    else
                        return s;
                }
            );

            return buf;
        }

        /// <summary>
        /// Must run before any match and needs at least one entry in keywordLog. Multiline applies
        /// only to regular expressions; the other options apply to both forms.
        /// </summary>
        public void init()
        {
            regexPattern
                = isWildcard ?
                    WildcardToRegex(keywordLog[0])
                    :
                    keywordLog[0];

            regexOpt
                = (isWildcard ? RegexOptions.None : (isMultiLine ? RegexOptions.Multiline : RegexOptions.None))
                    | (isIgnoreCase ? RegexOptions.IgnoreCase : RegexOptions.None)
                    | (isSingleLine ? RegexOptions.Singleline : RegexOptions.None)
                    | (isRightToLeft ? RegexOptions.RightToLeft : RegexOptions.None);

            return;
        }

        private MatchCollection Matches(string targetStr)
        {
            return Regex.Matches(targetStr, regexPattern, regexOpt);
        }

        /// <summary>
        /// True at level 0 when the cut lies at the head of the text, or at its end with
        /// RightToLeft (for case 4, the end of the text left once the match is removed). Such a
        /// cut would give an empty part, so that match is passed over and the search goes on.
        /// </summary>
        private bool IsSplitPosAtEdge(string srcText, int[] pos)
        {
            if (level > 0)
                return false;
            if (isRightToLeft)
                return pos[0] >= srcText.Length - (pos.Length > 1 ? pos[2] - pos[1] : 0);
            return pos[0] <= 0;
        }

        /// <summary>
        /// Returns cut positions within srcText, three values for case 4 and one otherwise. Throws
        /// a plain Exception when nothing matches away from the edge, also from nested levels.
        /// </summary>
        public int[] GetTextSplitPos(string srcText)
        {
            int[] ret = new int[] { 0 };

            // Tries every match at the next level and keeps the first one that level can split;
            // throws only when none can.
            if (isBruteForce && splitPosIndex == 5)
            {
                MatchCollection matches = Matches(srcText);
                if (matches.Count == 0)
                    throw new Exception();

                foreach (Match match in matches)
                {
                    try
                    {
                        // The next level sees only the matched text, so its positions are shifted
                        // by match.Index, e.g. 2 inside a match at 10 becomes 12.
                        ret = SplitTextFile.keywordAry[this.level + 1].GetTextSplitPos(match.Value);
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = ret[i] + match.Index;

                        if (!IsSplitPosAtEdge(srcText, ret))
                            return ret;
                    }
                    catch
                    {
                    }
                }

                throw new Exception();
            }

            // With RightToLeft the matches run from the end of the text. Below level 0 only the
            // first match counts; end is exclusive, e.g. 4 characters at index 3 give start 3 and
            // end 7.
            foreach (Match match in Matches(srcText))
            {
                int start = match.Index, end = match.Index + match.Length;

                switch (splitPosIndex)
                {
                    case 1:
                        ret[0] = end;

                        break;
                    case 2:
                        // e.g. start 5 and fromBeginning 1 give 6.
                        ret[0] = start + fromBeginning;

                        break;
                    case 3:
                        ret[0] = end + fromTailEnd;

                        break;
                    case 4:
                        ret = new int[] { start + fromRemovePos, start, end };

                        break;
                    case 5:
                        // Unlike brute force, a failure of the match passed down propagates.
                        ret = SplitTextFile.keywordAry[this.level + 1].GetTextSplitPos(match.Value);
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = ret[i] + start;

                        break;

                    default:
                        ret[0] = start;

                        break;
                }

                if (!IsSplitPosAtEdge(srcText, ret))
                    return ret;
            }

            throw new Exception();
        }
    }
}
