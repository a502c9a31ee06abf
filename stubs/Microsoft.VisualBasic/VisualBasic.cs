// Stand-in for the Microsoft.VisualBasic runtime: only the members that MT2102 calls, with VB's conversion rules
// ("1,234" is 1234, "" is no number, Nothing compares equal to "", a date becomes the culture's short date).
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle { OkOnly = 0, OkCancel = 1, YesNo = 4 }
    public enum MsgBoxResult { Ok = 1, Cancel = 2, Yes = 6, No = 7 }
    public enum CompareMethod { Binary = 0, Text = 1 }

    public static class Strings
    {
        public static string Format(object Expression, string Style = "")
        {
            if (Expression == null || Expression is DBNull) return "";
            if (Expression is string s)
            {
                double d;
                if (!CompilerServices.Conversions.TryDouble(s, out d)) return s;
                Expression = d;
            }
            var f = Expression as IFormattable;
            return f == null ? Expression.ToString() : f.ToString(Style, CultureInfo.CurrentCulture);
        }

        public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(Expression)) return Expression;
            string s = Expression.Substring(Start - 1);
            var cmp = Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
            var sb = new System.Text.StringBuilder();
            int pos = 0, n = 0, hit;
            while ((Count < 0 || n < Count) && (hit = s.IndexOf(Find, pos, cmp)) >= 0)
            {
                sb.Append(s, pos, hit - pos).Append(Replacement);
                pos = hit + Find.Length;
                n++;
            }
            return sb.Append(s.Substring(pos)).ToString();
        }

        public static int Len(string Expression) => Expression == null ? 0 : Expression.Length;

        public static string[] Split(string Expression, string Delimiter = " ", int Limit = -1, CompareMethod Compare = CompareMethod.Binary)
            => string.IsNullOrEmpty(Expression) ? new[] { "" } : Expression.Split(new[] { Delimiter }, StringSplitOptions.None);

        public static string Space(int Number) => new string(' ', Number);
    }

    public static class Conversion
    {
        public static decimal Fix(decimal Number) => decimal.Truncate(Number);
    }

    public static class Information
    {
        public static bool IsNumeric(object Expression)
        {
            double d;
            if (Expression is string s) return CompilerServices.Conversions.TryDouble(s, out d);
            return Expression is IConvertible && !(Expression is DateTime) && !(Expression is char) && !(Expression is DBNull);
        }
    }

    public static class Interaction
    {
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            var b = Buttons == MsgBoxStyle.OkCancel ? MessageBoxButtons.OKCancel : Buttons == MsgBoxStyle.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            return (MsgBoxResult)(int)MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title ?? Application.ProductName), b);
        }

        // the command line after the program's name
        public static string Command() => string.Join(" ", Environment.GetCommandLineArgs().Skip(1));
    }

    public static class DateAndTime
    {
        public static DateTime Now => DateTime.Now;
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute { }

    public static class ProjectData
    {
        public static void EndApp() => Environment.Exit(0);
    }

    public static class Operators
    {
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            int r = TextCompare ? string.Compare(Left ?? "", Right ?? "", StringComparison.CurrentCultureIgnoreCase)
                                : string.CompareOrdinal(Left ?? "", Right ?? "");
            return Math.Sign(r);
        }
    }

    public static class Conversions
    {
        internal static bool TryDouble(string s, out double d)
            => double.TryParse((s ?? "").Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out d);

        static decimal Number(object Value)
        {
            if (Value == null) return 0m;
            if (Value is string s)
            {
                decimal m;
                if (decimal.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out m)) return m;
                throw new InvalidCastException("Conversion from string \"" + s + "\" to a number is not valid.");
            }
            if (Value is bool b) return b ? -1m : 0m;
            return Convert.ToDecimal(Value, CultureInfo.CurrentCulture);
        }

        public static int ToInteger(object Value) => checked((int)Math.Round(Number(Value), MidpointRounding.ToEven));
        public static int ToInteger(string Value) => ToInteger((object)Value);
        public static long ToLong(object Value) => checked((long)Math.Round(Number(Value), MidpointRounding.ToEven));
        public static long ToLong(string Value) => ToLong((object)Value);
        public static decimal ToDecimal(object Value) => Number(Value);
        public static decimal ToDecimal(string Value) => Number(Value);

        public static bool ToBoolean(object Value)
        {
            if (Value is string s)
            {
                bool b;
                if (bool.TryParse(s.Trim(), out b)) return b;
            }
            return Number(Value) != 0m;
        }

        public static bool ToBoolean(string Value) => ToBoolean((object)Value);

        public static DateTime ToDate(object Value)
        {
            if (Value is DateTime d) return d;
            if (Value is string s) return DateTime.Parse(s, CultureInfo.CurrentCulture);
            throw new InvalidCastException();
        }

        public static DateTime ToDate(string Value) => ToDate((object)Value);

        public static string ToString(DateTime Value)
        {
            var c = CultureInfo.CurrentCulture.DateTimeFormat;
            if (Value.TimeOfDay == TimeSpan.Zero) return Value.ToString(c.ShortDatePattern, CultureInfo.CurrentCulture);
            return Value.ToString(c.ShortDatePattern + " " + c.LongTimePattern, CultureInfo.CurrentCulture);
        }

        public static string ToString(decimal Value) => Value.ToString("G", CultureInfo.CurrentCulture);

        public static string ToString(object Value)
        {
            if (Value == null || Value is DBNull) return null;
            if (Value is DateTime d) return ToString(d);
            if (Value is IFormattable f) return f.ToString(null, CultureInfo.CurrentCulture);
            return Value.ToString();
        }
    }
}
