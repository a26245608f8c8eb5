// Stand-in for the XtraReports expression language: fields, parameters, literals, arithmetic and a few functions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    internal class ReportExpression
    {
        private readonly string s;
        private readonly object row;
        private readonly XtraReport report;
        private int i;

        public ReportExpression(string text, object row, XtraReport report) { s = text ?? ""; this.row = row; this.report = report; }

        public object Evaluate() => Or();

        internal static object Field(object row, string name, XtraReport report)
        {
            if (name == null) return null;
            if (name.StartsWith("Parameters.")) return report.Parameters[name.Substring(11)]?.Value;
            if (row == null) return null;
            string shortName = name.Substring(name.LastIndexOf('.') + 1);
            if (row is DataRow dr) return dr.Table.Columns.Contains(name) ? dr[name] : dr.Table.Columns.Contains(shortName) ? dr[shortName] : null;
            var props = TypeDescriptor.GetProperties(row);
            return (props.Find(name, true) ?? props.Find(shortName, true))?.GetValue(row);
        }

        private void Skip() { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

        private bool Eat(string op)
        {
            Skip();
            if (string.Compare(s, i, op, 0, op.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (char.IsLetter(op[0]) && i + op.Length < s.Length && char.IsLetterOrDigit(s[i + op.Length])) return false;
            i += op.Length;
            return true;
        }

        private object Or() { var a = And(); while (Eat("or") || Eat("||")) { var b = And(); a = Truth(a) || Truth(b); } return a; }
        private object And() { var a = Compare(); while (Eat("and") || Eat("&&")) { var b = Compare(); a = Truth(a) && Truth(b); } return a; }

        private object Compare()
        {
            var a = Sum();
            foreach (var op in new[] { "==", "<>", "!=", "<=", ">=", "=", "<", ">" })
                if (Eat(op))
                {
                    var b = Sum();
                    int c = IsNum(a) && IsNum(b) ? Num(a).CompareTo(Num(b)) : string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
                    return op == "<" ? c < 0 : op == ">" ? c > 0 : op == "<=" ? c <= 0 : op == ">=" ? c >= 0 : op == "<>" || op == "!=" ? c != 0 : c == 0;
                }
            return a;
        }

        private object Sum()
        {
            var a = Product();
            while (true)
            {
                if (Eat("+")) { var b = Product(); a = IsNum(a) && IsNum(b) ? (object)(Num(a) + Num(b)) : Convert.ToString(a) + Convert.ToString(b); }
                else if (Eat("-")) a = Num(a) - Num(Product());
                else return a;
            }
        }

        private object Product()
        {
            var a = Unary();
            while (true)
            {
                if (Eat("*")) a = Num(a) * Num(Unary());
                else if (Eat("/")) { var b = Num(Unary()); a = b == 0 ? 0m : Num(a) / b; }
                else if (Eat("%")) { var b = Num(Unary()); a = b == 0 ? 0m : Num(a) % b; }
                else return a;
            }
        }

        private object Unary()
        {
            if (Eat("-")) return -Num(Unary());
            if (Eat("not") || Eat("!")) return !Truth(Unary());
            return Primary();
        }

        private object Primary()
        {
            Skip();
            if (Eat("(")) { var v = Or(); Eat(")"); return v; }
            if (i >= s.Length) return null;
            char ch = s[i];
            if (ch == '[') { int end = s.IndexOf(']', i); var name = s.Substring(i + 1, end - i - 1); i = end + 1; return Field(row, name, report); }
            if (ch == '?') { i++; return report.Parameters[Word()]?.Value; }
            if (ch == '\'')
            {
                var sb = new System.Text.StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i++; } else { i++; break; } }
                    else sb.Append(s[i]);
                }
                return sb.ToString();
            }
            if (char.IsDigit(ch) || ch == '.')
            {
                int start = i;
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && "mMdDfF".IndexOf(s[i]) >= 0) i++;
                return decimal.Parse(s.Substring(start, i - start).TrimEnd('m', 'M', 'd', 'D', 'f', 'F'), CultureInfo.InvariantCulture);
            }
            var word = Word();
            if (word.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (word.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            var args = new List<object>();
            if (Eat("(") && !Eat(")"))
            {
                do args.Add(Or()); while (Eat(","));
                Eat(")");
            }
            switch (word.ToLowerInvariant())
            {
                // Only Iif(condition, then, else) is handled here. The DevExpress function also
                // takes further condition and value pairs, which this stub does not evaluate.
                case "iif": return Truth(args[0]) ? args[1] : args[2];
                case "formatstring": return string.Format(Convert.ToString(args[0]), args.Skip(1).ToArray());
                case "tostr": return Convert.ToString(args[0]);
                case "isnull": return args.Count == 1 ? args[0] == null || args[0] is DBNull : (args[0] == null || args[0] is DBNull ? args[1] : args[0]);
                case "concat": return string.Concat(args);
                case "round": return Math.Round(Num(args[0]), args.Count > 1 ? (int)Num(args[1]) : 0, MidpointRounding.AwayFromZero);
                case "now": return DateTime.Now;
                case "today": return DateTime.Today;
                default: return null;
            }
        }

        private string Word()
        {
            int start = i;
            while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
            if (i == start) i++;
            return s.Substring(start, i - start);
        }

        private static bool IsNum(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;
        private static decimal Num(object v) => v == null || v is DBNull ? 0m : IsNum(v) ? Convert.ToDecimal(v) : decimal.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : 0m;
        private static bool Truth(object v) => v is bool b ? b : v != null && !(v is DBNull) && Num(v) != 0;
    }
}
