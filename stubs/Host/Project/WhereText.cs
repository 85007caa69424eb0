// Stand-in for the host platform's project store: the query filter behind getEntityList. It
// evaluates the where-text the module passes (guid='…', version = '…', eid = 3, terms joined by
// "and") against an entity's public properties, matching column names without regard to case.
// Operators: = != <> < <= > >=. Numbers compare as numbers, everything else as exact text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace TGSProjectManage
{
    internal class WhereText
    {
        class Term
        {
            public string Column;
            public string Op;
            public string Value;
        }

        readonly List<Term> terms = new List<Term>();

        /// <summary>Parses the text; an empty text matches every row. Throws FormatException on bad text.</summary>
        public static WhereText Parse(string text)
        {
            var where = new WhereText();
            var tokens = Tokenize(text ?? "");
            int i = 0;
            while (i < tokens.Count)
            {
                if (tokens.Count - i < 3)
                    throw new FormatException("incomplete term in where-text: " + text);
                string column = tokens[i].Text, op = tokens[i + 1].Text;
                if (tokens[i].Kind != 'w' || tokens[i + 1].Kind != 'o' || tokens[i + 2].Kind == 'o')
                    throw new FormatException("bad term in where-text: " + text);
                where.terms.Add(new Term { Column = column, Op = op, Value = tokens[i + 2].Text });
                i += 3;
                if (i < tokens.Count)
                {
                    if (tokens[i].Kind != 'w' || !tokens[i].Text.Equals("and", StringComparison.OrdinalIgnoreCase))
                        throw new FormatException("expected 'and' in where-text: " + text);
                    i++;
                    if (i == tokens.Count) throw new FormatException("where-text ends with 'and': " + text);
                }
            }
            return where;
        }

        /// <summary>True when every term holds for the object. Throws FormatException for an unknown column.</summary>
        public bool Matches(object entity)
        {
            foreach (Term term in terms)
            {
                PropertyInfo prop = ProjectText.FindProperty(entity.GetType(), term.Column);
                if (prop == null)
                    throw new FormatException("no column '" + term.Column + "' in " + entity.GetType().Name);
                int cmp = Compare(prop.GetValue(entity, null), term.Value);
                bool ok;
                switch (term.Op)
                {
                    case "=": ok = cmp == 0; break;
                    case "!=":
                    case "<>": ok = cmp != 0; break;
                    case "<": ok = cmp < 0; break;
                    case "<=": ok = cmp <= 0; break;
                    case ">": ok = cmp > 0; break;
                    case ">=": ok = cmp >= 0; break;
                    default: throw new FormatException("unknown operator " + term.Op);
                }
                if (!ok) return false;
            }
            return true;
        }

        static int Compare(object value, string text)
        {
            switch (value)
            {
                case null:
                    return string.CompareOrdinal("", text);
                case bool b:
                    bool other = text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
                    return b.CompareTo(other);
                case DateTime t:
                    if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return t.CompareTo(d);
                    break;
                case string s:
                    return string.CompareOrdinal(s, text);
            }
            if (!(value is Enum) && value is IConvertible && ProjectText.TryDouble(text, out double number))
                return Convert.ToDouble(value, CultureInfo.InvariantCulture).CompareTo(number);
            return string.CompareOrdinal(ProjectText.ToText(value), text);
        }

        struct Token
        {
            public char Kind; // w word/number, s string, o operator
            public string Text;
        }

        static List<Token> Tokenize(string text)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= text.Length) throw new FormatException("unclosed quote in where-text: " + text);
                        if (text[i] == '\'')
                        {
                            if (i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(text[i++]);
                    }
                    tokens.Add(new Token { Kind = 's', Text = sb.ToString() });
                }
                else if ("=<>!".IndexOf(c) >= 0)
                {
                    string op = c.ToString();
                    if (i + 1 < text.Length && (text[i + 1] == '=' || (c == '<' && text[i + 1] == '>'))) op += text[i + 1];
                    if (op == "!") throw new FormatException("bad operator in where-text: " + text);
                    tokens.Add(new Token { Kind = 'o', Text = op });
                    i += op.Length;
                }
                else
                {
                    int start = i;
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && "=<>!'".IndexOf(text[i]) < 0) i++;
                    tokens.Add(new Token { Kind = 'w', Text = text.Substring(start, i - start) });
                }
            }
            return tokens;
        }
    }
}
