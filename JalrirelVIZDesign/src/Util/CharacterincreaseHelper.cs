/*
 * Computes the next value in a stepping sequence for a short text. GetIncreaseStr sorts the input
 * by regex into all digits, all uppercase, all lowercase or a single Hangul syllable, and hands it
 * to the matching step routine; anything else comes back unchanged. Letter runs go through the
 * string-level GetAlpahincrease. It uses SameAllCharacter to require one repeated letter, then
 * steps that letter with the char-level overload.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web;

using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Character Value를 +1 시키는 Step Helper class 입니다.
    /// </summary>
    public sealed class CharacterincreaseHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetIncreaseStr( string str )
        {
            string NumRegStr = "^[0-9]*$";
            string EngRegUpperStr = "^[A-Z]*$";
            string EngRegLowerStr = "^[a-z]*$";
            // Unanchored, so it matches any string that contains a Hangul syllable; the length
            // check below limits that branch to exactly one syllable.
            string KorhanReg = "[가-힣]";

            string ret = "";

            // The three anchored patterns use *, so they also match an empty string. This branch
            // is tested first, and the decimal conversion throws on empty input, so an empty
            // string comes back as itself.
            if ( Regex.IsMatch(str, NumRegStr))
            {
                //int값일 경우
                try
                {
                    // Parsing as decimal drops leading zeros: "009" gives 9, plus 1 is "10". A
                    // digit string too long for decimal throws, and the catch returns the input
                    // unchanged.
                    ret = Convert.ToString(Convert.ToDecimal(str) + 1);
                }
                catch (Exception)
                {
                    ret = str;
                }
                
                return ret;
            }

            if (Regex.IsMatch(str, EngRegUpperStr))
            {
                //대문자일경우
                return GetAlpahincrease(str, true);
            }

            if (Regex.IsMatch(str, EngRegLowerStr))
            {
                //소문자일경우
                return GetAlpahincrease(str, false);
            }

            if (Regex.IsMatch(str, KorhanReg) && str.Length == 1)
            {
                //한글
                return GetHangleincrease(str);
            }

            // Mixed input such as "A1" or "Ab" reaches here and is returned as is.
            return str;
        }

        /// <summary>
        /// Needs a non-empty string because it reads str[0]; the only caller passes strings longer
        /// than one character.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool SameAllCharacter( string str )
        {
            char ch = str[0];
            for (int i = 0 ; i < str.Length ; i++ )
            {
                if ( ch != str[i] )
                    return false;
            }

            return true;
        }

        /// <summary>
        /// A run of one repeated letter steps as a whole, so "CC" becomes "DD", while a run of
        /// differing letters such as "ABC" is returned unchanged. When the letter wraps from the
        /// end of the alphabet, the run grows by one: "Z" gives "AA" and "zz" gives "aaa".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetAlpahincrease( string str, bool bUpper )
        {
            int cnt = 1;
            char ch;
            if (str.Length > 1)
            {
                if (!SameAllCharacter(str))
                    return str;

                ch = GetAlpahincrease(str[0]);

                cnt = str.Length;
                
            }
            else
            {
                ch = GetAlpahincrease( Convert.ToChar( str ) );
            }

            int ascii = Convert.ToInt32(ch);

            // The stepped character is 'A' or 'a' only when the input letter was 'Z' or 'z', so
            // these checks detect the wrap.
            if ( bUpper && ascii == 65)
            {
                cnt++;
            }
            if ( !bUpper && ascii == 97 )
            {
                cnt++;
            }
            
            string Ret = string.Empty;

            for (int i = 0; i < cnt; i++)
            {
                Ret += ch.ToString();
            }

            return Ret;
        }

        /// <summary>
        /// Steps one ASCII letter to the next in its own case, wrapping Z to A and z to a; any
        /// other character is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static char GetAlpahincrease( char c )
        {
            int ascii = Convert.ToInt32(c);
            //대문자 숫자 65 ~ 90
            if ( (Convert.ToInt32('A') <= ascii) && 
                 (Convert.ToInt32('Z') >= ascii) )
            {
                if (Convert.ToInt32('Z') == ascii)
                {
                    // Setting the code one below 'A' lets the shared +1 produce 'A'.
                    ascii = Convert.ToInt32('A') - 1;
                }
                return Convert.ToChar(ascii + 1);
            }
            //소문자 숫자 97 ~ 122
            else if ( (Convert.ToInt32('a') <= ascii) &&
                      (Convert.ToInt32('z') >= ascii) )
            {
                if (Convert.ToInt32('z') == ascii)
                {
                    ascii = Convert.ToInt32('a') - 1;
                }
                return Convert.ToChar(ascii + 1);
            }
            else
            {
                return c;
            }
        }

        /// <summary>
        /// Steps one syllable through a fixed cycle of fourteen syllables, and the last case wraps
        /// back to the first. A syllable outside the cycle is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetHangleincrease( string s )
        {
            switch(s)
            {
                case "가":
                {
                    return "나";
                }
                case "나":
                {
                    return "다";
                }
                case "다":
                {
                    return "라";
                }
                case "라":
                {
                    return "마";
                }
                case "마":
                {
                    return "바";
                }
                case "바":
                {
                    return "사";
                }
                case "사":
                {
                    return "아";
                }
                case "아":
                {
                    return "자";
                }
                case "자":
                {
                    return "차";
                }
                case "차":
                {
                    return "카";
                }
                case "카":
                {
                    return "타";
                }
                case "타":
                {
                    return "파";
                }
                case "파":
                {
                    return "하";
                }
                case "하":
                {
                    return "가";
                }
                default:
                {
                    return s;
                }
            }
        }
    }
}
