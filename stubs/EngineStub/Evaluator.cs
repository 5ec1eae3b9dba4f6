// Stand-in expression evaluation: only the few forms the project's jobs send to the engine.
using System.Globalization;
using System.Text.RegularExpressions;

namespace EngineStub;

/// <summary>An engine error: answered as a JSON-RPC error with this code and message.</summary>
public sealed class EngineException(int code, string message, string parameter = "") : Exception(message)
{
    public int Code { get; } = code;
    public string Parameter { get; } = parameter;
}

/// <summary>A value as the engine gives it: a text, and a number when it is numeric.</summary>
public readonly record struct EngineValue(string Text, double? Number)
{
    public static EngineValue Of(double d) => new(d.ToString(CultureInfo.InvariantCulture), d);
    public static EngineValue Of(string s) => new(s, null);
}

/// <summary>
/// Evaluates, over the rows the session's selections leave: number and 'string' literals,
/// &amp;, + - * /, comparisons (= &lt;&gt; &lt; &gt; &lt;= &gt;=, true is -1), parentheses, variable names and
/// $(var) expansion, Concat([Distinct] [F], 'sep'), Count([Distinct] [F]), Only([F]), Sum([F]),
/// Min([F]), Max([F]). A leading '=' is allowed. Anything else throws an EngineException.
/// </summary>
public sealed class Evaluator
{
    public const int BadExpression = 7000; // LOCERR_CALC_INVALID_DEF
    private readonly DocSession _s;
    private readonly string _src;
    private int _pos;
    private int _depth;

    private Evaluator(DocSession s, string src, int depth) { _s = s; _src = src; _depth = depth; }

    public static EngineValue Evaluate(string expression, DocSession session, int depth = 0)
    {
        if (depth > 10) throw new EngineException(BadExpression, "Expression nesting too deep");
        var text = Regex.Replace(expression ?? "", @"\$\((\w+)\)", m => Variable(session, m.Groups[1].Value)
            ?? throw new EngineException(BadExpression, "Unknown variable in $(" + m.Groups[1].Value + ")"));
        text = text.Trim();
        if (text.StartsWith('=')) text = text[1..];
        var e = new Evaluator(session, text, depth);
        var v = e.Compare();
        e.Skip();
        if (e._pos < e._src.Length) e.Fail();
        return v;
    }

    public static string? Variable(DocSession s, string name) =>
        s.SessionVariables.TryGetValue(name, out var v) ? v
        : s.App.Variables.FirstOrDefault(p => p.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value;

    private void Fail() => throw new EngineException(BadExpression, "Error in expression: " + _src);

    private void Skip() { while (_pos < _src.Length && char.IsWhiteSpace(_src[_pos])) _pos++; }

    private bool Eat(string token)
    {
        Skip();
        if (string.Compare(_src, _pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
        if (char.IsLetter(token[^1]) && _pos + token.Length < _src.Length && char.IsLetterOrDigit(_src[_pos + token.Length])) return false;
        _pos += token.Length;
        return true;
    }

    private EngineValue Compare()
    {
        var left = Concat();
        foreach (var op in new[] { "<=", ">=", "<>", "=", "<", ">" })
        {
            if (!Eat(op)) continue;
            var right = Concat();
            int c = left.Number is double a && right.Number is double b ? a.CompareTo(b)
                : string.Compare(left.Text, right.Text, StringComparison.OrdinalIgnoreCase);
            bool r = op switch { "<=" => c <= 0, ">=" => c >= 0, "<>" => c != 0, "=" => c == 0, "<" => c < 0, _ => c > 0 };
            return EngineValue.Of(r ? -1 : 0);
        }
        return left;
    }

    private EngineValue Concat()
    {
        var v = Sum();
        while (Eat("&")) v = EngineValue.Of(v.Text + Sum().Text);
        return v;
    }

    private EngineValue Sum()
    {
        var v = Product();
        while (true)
        {
            if (Eat("+")) v = EngineValue.Of(Num(v) + Num(Product()));
            else if (Eat("-")) v = EngineValue.Of(Num(v) - Num(Product()));
            else return v;
        }
    }

    private EngineValue Product()
    {
        var v = Primary();
        while (true)
        {
            if (Eat("*")) v = EngineValue.Of(Num(v) * Num(Primary()));
            else if (Eat("/")) v = EngineValue.Of(Num(v) / Num(Primary()));
            else return v;
        }
    }

    private double Num(EngineValue v) => v.Number ?? throw new EngineException(BadExpression, "Not a number: " + v.Text);

    private EngineValue Primary()
    {
        Skip();
        if (_pos >= _src.Length) Fail();
        char c = _src[_pos];
        if (c == '(') { _pos++; var v = Compare(); if (!Eat(")")) Fail(); return v; }
        if (c == '-') { _pos++; return EngineValue.Of(-Num(Primary())); }
        if (c == '\'')
        {
            int end = _src.IndexOf('\'', _pos + 1);
            if (end < 0) Fail();
            var s = _src[(_pos + 1)..end];
            _pos = end + 1;
            return EngineValue.Of(s);
        }
        var num = Regex.Match(_src[_pos..], @"^\d+(\.\d+)?");
        if (num.Success)
        {
            _pos += num.Length;
            return EngineValue.Of(double.Parse(num.Value, CultureInfo.InvariantCulture));
        }
        var name = Regex.Match(_src[_pos..], @"^[A-Za-z_]\w*");
        if (!name.Success) Fail();
        _pos += name.Length;
        if (Eat("(")) return Function(name.Value);
        var def = Variable(_s, name.Value);
        if (def == null) Fail();
        if (def!.StartsWith('=')) return Evaluate(def, _s, _depth + 1);
        return double.TryParse(def, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? new EngineValue(def, d) : EngineValue.Of(def);
    }

    private EngineValue Function(string fn)
    {
        bool distinct = Eat("Distinct");
        var field = Field();
        string sep = "";
        if (fn.Equals("Concat", StringComparison.OrdinalIgnoreCase) && Eat(","))
        {
            var s = Primary();
            sep = s.Text;
        }
        if (!Eat(")")) Fail();
        int i = _s.App.FieldIndex(field);
        if (i < 0) throw new EngineException(BadExpression, "Field not found: " + field);
        var values = _s.SelectedRows().Select(r => r[i]).ToList();
        var texts = values.Select(EngineState.Text);
        if (distinct) texts = texts.Distinct();
        var nums = values.Select(EngineState.Number).Where(n => n.HasValue).Select(n => n!.Value).ToList();
        switch (fn.ToLowerInvariant())
        {
            case "concat": return EngineValue.Of(string.Join(sep, texts));
            case "count": return EngineValue.Of(texts.Count());
            case "sum": return EngineValue.Of(nums.Sum());
            case "min": return nums.Count > 0 ? EngineValue.Of(nums.Min()) : EngineValue.Of("-");
            case "max": return nums.Count > 0 ? EngineValue.Of(nums.Max()) : EngineValue.Of("-");
            case "only":
                var d = values.DistinctBy(EngineState.Text).ToList();
                return d.Count == 1 ? new EngineValue(EngineState.Text(d[0]), EngineState.Number(d[0])) : EngineValue.Of("-");
        }
        throw new EngineException(BadExpression, "Unknown function: " + fn);
    }

    private string Field()
    {
        Skip();
        if (Eat("["))
        {
            int end = _src.IndexOf(']', _pos);
            if (end < 0) Fail();
            var f = _src[_pos..end];
            _pos = end + 1;
            return f;
        }
        var name = Regex.Match(_src[_pos..], @"^[A-Za-z_]\w*");
        if (!name.Success) Fail();
        _pos += name.Length;
        return name.Value;
    }
}
