/*
 * Extension methods that convert a number between units of data size, ratio and time. GetFactor
 * expresses the source unit as a multiplier or divisor against a base unit (bytes, a plain
 * fraction, seconds), applies the target unit's factor on the opposite side and cancels common
 * factors of two; UnitConvert then computes val * multiply / divide. Unit names are matched
 * against the alias arrays below.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel.Web;

namespace SELREVIO.version_1_0
{
    public static class UnitConvertExtension
    {
        /// <summary>
        /// Alias lists for each unit; GetFactor passes true to IsEqualOneOf for all of them except
        /// ppm, ppb and ppt.
        /// </summary>
        private static string[] bytes = new string[] { "byte", "bytes" };
        private static string[] kbytes = new string[] { "KB", "kbyte", "kbytes", "kilobyte", "kilobytes", "kilobytse" };	// shit typo... but...
        private static string[] mbytes = new string[] { "MB", "mbyte", "mbytes", "megabyte", "megabytes" };
        private static string[] gbytes = new string[] { "GB", "gbyte", "gbytes", "gigabyte", "gigabytes" };
        private static string[] tbytes = new string[] { "TB", "tbyte", "tbytes", "terabyte", "terabytes" };

        private static string[] percent = new string[] { "percent", "%", "percentage", "ppc" };
        private static string[] permille = new string[] { "permille", "‰", "permillage" };
        private static string[] ppm = new string[] { "ppm" };
        private static string[] ppb = new string[] { "ppb" };
        private static string[] ppt = new string[] { "ppt" };

        private static string[] millisec = new string[] { "ms", "msec", "millisec", "millisecond", "milliseconds" };
        private static string[] sec = new string[] { "sec", "s", "second", "seconds" };
        private static string[] min = new string[] { "min", "minute", "minutes" };
        private static string[] hour = new string[] { "hour", "hours" };

        private static bool GetFactor(string src, string dst, out long multiply, out long divide)
        {
            multiply = divide = 1;

            // A null or empty source counts as a plain number and leaves both factors at 1.
            if (src.IsNullOrEmpty())
            {
            }
            else if (src.IsEqualOneOf(bytes, true))
            {
                multiply = 1;
            }
            else if (src.IsEqualOneOf(kbytes, true))
            {
                multiply = 1024;
            }
            else if (src.IsEqualOneOf(mbytes, true))
            {
                multiply = 1048576;
            }
            else if (src.IsEqualOneOf(gbytes, true))
            {
                multiply = 1073741824;
            }
            else if (src.IsEqualOneOf(tbytes, true))
            {
                multiply = 1099511627776;
            }
            else if (src.IsEqualOneOf(percent, true))
            {
                divide = 100;
            }
            else if (src.IsEqualOneOf(permille, true))
            {
                divide = 1000;
            }
            else if (src.IsEqualOneOf(ppm, false))
            {
                divide = 1000000;
            }
            else if (src.IsEqualOneOf(ppb, false))
            {
                divide = 1000000000;
            }
            else if (src.IsEqualOneOf(ppt, false))
            {
                divide = 1000000000000;
            }
            else if (src.IsEqualOneOf(millisec, true))
            {
                // Time is based on seconds: ms divides by 1000, while min and hour multiply, so
                // hours to min gives 3600/60 before halving.
                divide = 1000;
            }
            else if (src.IsEqualOneOf(sec, true))
            {
                multiply = 1;
            }
            else if (src.IsEqualOneOf(min, true))
            {
                multiply = 60;
            }
            else if (src.IsEqualOneOf(hour, true))
            {
                multiply = 3600;
            }
            else
            {
                // Unknown names throw ArgumentException; the target lookup below does the same.
                throw new ArgumentException("unexpected unit \"" + src + "\"");
            }

            // The target scales the other way: a unit that multiplies as a source divides here,
            // and vice versa, so bytes to KB gives multiply 1, divide 1024.
            if (dst.IsNullOrEmpty())
            {
            }
            else if (dst.IsEqualOneOf(bytes, true))
            {
                divide = divide;
            }
            else if (dst.IsEqualOneOf(kbytes, true))
            {
                divide = divide * 1024;
            }
            else if (dst.IsEqualOneOf(mbytes, true))
            {
                divide = divide * 1048576;
            }
            else if (dst.IsEqualOneOf(gbytes, true))
            {
                divide = divide * 1073741824;
            }
            else if (dst.IsEqualOneOf(tbytes, true))
            {
                divide = divide * 1099511627776;
            }
            else if (dst.IsEqualOneOf(percent, true))
            {
                multiply = multiply * 100;
            }
            else if (dst.IsEqualOneOf(permille, true))
            {
                multiply = multiply * 1000;
            }
            else if (dst.IsEqualOneOf(ppm, false))
            {
                multiply = multiply * 1000000;
            }
            else if (dst.IsEqualOneOf(ppb, false))
            {
                multiply = multiply * 1000000000;
            }
            else if (dst.IsEqualOneOf(ppt, false))
            {
                multiply = multiply * 1000000000000;
            }
            else if (dst.IsEqualOneOf(millisec, true))
            {
                multiply = multiply * 1000;
            }
            else if (dst.IsEqualOneOf(sec, true))
            {
                divide = divide;
            }
            else if (dst.IsEqualOneOf(min, true))
            {
                divide = divide * 60;
            }
            else if (dst.IsEqualOneOf(hour, true))
            {
                divide = divide * 3600;
            }
            else
            {
                throw new ArgumentException("unexpected unit \"" + dst + "\"");
            }

            // Halves both while both are even, which keeps the ratio but shrinks the operands;
            // e.g. percent to permille starts at 1000/100 and ends at 250/25, and hours to min
            // goes from 3600/60 to 900/15. It stops as soon as one is odd, so KB to bytes keeps
            // 1024/1.
            while (((multiply | divide) & 0x1) == 0)
            {
                multiply = multiply >> 1;
                divide = divide >> 1;
            }

            // Always true; failures surface as the exceptions above.
            return true;
        }

        public static int UnitConvert(this int val, string src, string dst)
        {
            // Identical units, compared by CompareNoCase, skip the lookup, so the value comes back
            // unchanged even for names GetFactor would reject.
            if (src.CompareNoCase(dst) == 0)
            {
                return val;
            }
            long multiply;
            long divide;
            GetFactor(src, dst, out multiply, out divide);
            // multiply is long, so the product is computed in 64 bits before the division; integer
            // division truncates toward zero, e.g. 1500 bytes to KB is 1500 * 1 / 1024 = 1.
            return (int)((val * multiply) / divide);
        }
        public static long UnitConvert(this long val, string src, string dst)
        {
            if (src.CompareNoCase(dst) == 0)
            {
                return val;
            }
            long multiply;
            long divide;
            GetFactor(src, dst, out multiply, out divide);
            return (val * multiply) / divide;
        }
        public static double UnitConvert(this double val, string src, string dst)
        {
            if (src.CompareNoCase(dst) == 0)
            {
                return val;
            }
            long multiply;
            long divide;
            GetFactor(src, dst, out multiply, out divide);
            // val is double, so the division keeps the fraction: 1500 bytes to KB gives about
            // 1.46.
            return (val * multiply) / divide;
        }
    }
}
