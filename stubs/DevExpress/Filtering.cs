// Stand-in for DevExpress.Data.Filtering.CriteriaOperator: the criteria XPO collections filter by, in the form
// "Member op ? [And|Or Member op ? ...]" with the values given to Parse.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        readonly string text;
        readonly object[] values;
        CriteriaOperator(string text, object[] values) { this.text = text; this.values = values; }

        public static CriteriaOperator Parse(string criteria, params object[] parameters) => new CriteriaOperator(criteria, parameters);

        // The SQL condition, with @pN placeholders numbered after those already in ps, whose values it appends.
        internal string ToSql(List<object> ps)
        {
            int n = 0;
            return string.Join(" ", Regex.Split(text.Trim(), @"\s+(and|or)\s+", RegexOptions.IgnoreCase).Select((part, i) =>
            {
                if (i % 2 == 1) return part.ToUpperInvariant();
                var m = Regex.Match(part, @"^\[?(\w+)\]?\s*(==?|<>|!=|>=|<=|>|<)\s*\?$");
                if (!m.Success) throw new NotSupportedException("Criteria not supported: " + part);
                ps.Add(values[n++]);
                var op = m.Groups[2].Value;
                return $"`{m.Groups[1].Value}` {(op.StartsWith("=") ? "<=>" : op == "!=" ? "<>" : op)} @p{ps.Count - 1}";
            }));
        }
    }
}
