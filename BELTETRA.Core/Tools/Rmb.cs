/*
 * Writes a decimal amount as Chinese capital-digit currency text. ToCmycurD rounds to the cent and
 * splits the yuan into four-digit groups from the low end. GroupToString spells each group, and
 * the group unit is added after it. Jiao and fen follow, or 整 closes the text, and each gap of
 * zeros is written as a single 零.
 */
using System;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 人民币金额
    /// </summary>
    public static class Rmb
    {
        private static readonly string[] Digits = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] GroupUnits = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 金额转为人民币大写(如 1204.5 为"壹仟贰佰零肆元伍角整"),按分四舍五入
        /// </summary>
        public static string ToCmycurD(decimal num)
        {
            string sign = num < 0 ? "负" : "";
            num = Math.Round(Math.Abs(num), 2, MidpointRounding.AwayFromZero);
            long integer = (long)Math.Truncate(num);
            // After rounding, the fraction has at most two digits, so cents is 0 to 99; 1204.5
            // gives integer 1204 and cents 50.
            int cents = (int)((num - integer) * 100);
            if (integer == 0 && cents == 0)
                return "零元整";

            string result = "";
            if (integer > 0)
            {
                int[] groups = new int[GroupUnits.Length];
                long rest = integer;
                for (int i = 0; i < groups.Length && rest > 0; i++)
                {
                    groups[i] = (int)(rest % 10000);
                    rest /= 10000;
                }
                bool zero = false;
                for (int i = groups.Length - 1; i >= 0; i--)
                {
                    if (groups[i] == 0)
                    {
                        if (result != "") zero = true;
                        continue;
                    }
                    // A 零 joins two groups when a whole group was zero or this group has fewer
                    // than four digits: 120034 gives 壹拾贰万零叁拾肆.
                    if (result != "" && (zero || groups[i] < 1000))
                        result += "零";
                    result += GroupToString(groups[i]) + GroupUnits[i];
                    zero = false;
                }
                result += "元";
            }

            int jiao = cents / 10;
            int fen = cents % 10;
            // Without jiao, a 零 marks the gap before fen only when there are yuan: 3.05 gives
            // 叁元零伍分, while 0.05 gives 伍分.
            if (jiao > 0)
                result += Digits[jiao] + "角";
            else if (fen > 0 && integer > 0)
                result += "零";
            if (fen > 0)
                result += Digits[fen] + "分";
            else
                result += "整";
            return sign + result;
        }

        // 四位以内的数字大写(仟佰拾),中间的零只写一个,末尾的零不写
        private static string GroupToString(int value)
        {
            string text = "";
            bool zero = false;
            for (int pos = 3; pos >= 0; pos--)
            {
                // Digits are read from the thousands down. 零 is written only before a later
                // nonzero digit, so 1005 gives 壹仟零伍 and trailing zeros write nothing.
                int digit = value / (int)Math.Pow(10, pos) % 10;
                if (digit == 0)
                {
                    if (text != "") zero = true;
                    continue;
                }
                if (zero)
                {
                    text += "零";
                    zero = false;
                }
                text += Digits[digit] + Units[pos];
            }
            return text;
        }
    }
}
