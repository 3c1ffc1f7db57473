// Stand-in for Evaluant.Calculator (the old NCalc, not to be had): Expression(string).Evaluate() over
// the NCalc of the package CoreCLR-NCalc. Two keys of the program's formula key pad mean here what
// they say there: "a^b" is a power, binding tighter than * and / (NCalc reads "^" as a bitwise XOR),
// and Int(x) is the integer part of x (NCalc has no such function).
using System;

namespace Evaluant.Calculator
{
    public class Expression
    {
        private readonly string text;

        public Expression(string expression)
        {
            text = expression;
        }

        /// <summary>The value of the expression; throws when it cannot be parsed or evaluated.</summary>
        public object Evaluate()
        {
            var ex = new NCalc.Expression(WithPow(text));
            ex.EvaluateFunction += (name, args) =>
            {
                if (string.Equals(name, "Int", StringComparison.OrdinalIgnoreCase) && args.Parameters.Length == 1)
                    args.Result = Math.Truncate(Convert.ToDouble(args.Parameters[0].Evaluate()));
            };
            return ex.Evaluate();
        }

        /// <summary>The text with each "a^b" written as Pow(a,b), the last "^" first (so a^b^c is a^(b^c)).
        /// An operand is a number or name, a call such as Sin(x), or a bracket; the right one may carry a sign.</summary>
        private static string WithPow(string s)
        {
            int caret;
            while ((caret = s.LastIndexOf('^')) >= 0)
            {
                int start = caret - 1;
                while (start >= 0 && s[start] == ' ') start--;
                int leftEnd = start + 1;
                if (start >= 0 && s[start] == ')')
                    start = Match(s, start, -1);
                while (start > 0 && IsWordChar(s[start - 1])) start--;
                if (start < 0 || start >= leftEnd) throw new ArgumentException("No operand before '^' in " + s);

                int end = caret + 1;
                while (end < s.Length && s[end] == ' ') end++;
                int rightStart = end;
                if (end < s.Length && (s[end] == '-' || s[end] == '+')) end++;
                while (end < s.Length && IsWordChar(s[end])) end++;
                if (end < s.Length && s[end] == '(')
                    end = Match(s, end, 1) + 1;
                if (end <= rightStart || end > s.Length) throw new ArgumentException("No operand after '^' in " + s);

                s = s.Substring(0, start) + "Pow(" + s.Substring(start, leftEnd - start) + "," + s.Substring(rightStart, end - rightStart) + ")" + s.Substring(end);
            }
            return s;
        }

        private static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '.'; }

        /// <summary>Index of the bracket matching the one at i, searching in direction step; -1 (or past the end) when unmatched.</summary>
        private static int Match(string s, int i, int step)
        {
            int depth = 0;
            for (; i >= 0 && i < s.Length; i += step)
            {
                if (s[i] == '(') depth += step;
                else if (s[i] == ')') depth -= step;
                if (depth == 0) return i;
            }
            return step < 0 ? -1 : s.Length;
        }
    }
}
