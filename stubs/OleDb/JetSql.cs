// Part of the OleDb provider stand-in: rewrites the few Jet / T-SQL forms that SQLite can't read, and nothing else:
// #date# and CONVERT(DATETIME, '…') literals to ISO text, CDate(?) / CONVERT(DATETIME, ?) to a date parameter,
// string + to ||, Left(x, n) to substr, IsNull(x) to (x IS NULL), ISNULL(a, b) to ifnull, SWITCH to CASE,
// TOP n to LIMIT n, alias = CASE … END to CASE … END AS alias, a number written against AND / OR apart from it,
// an ORDER BY name that names a column of the select list to that column (Jet reads it so; SQLite may find two).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

static class JetSql
{
	public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

	enum Kind { Space, Str, Ident, Num, Param, Punct }

	class Tok
	{
		public Kind Kind;
		public string Text;
		public bool DateParam;
		public Tok(Kind kind, string text) { Kind = kind; Text = text; }
		public bool Is(string word) { return string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
	}

	/// <summary>Returns the SQLite text; dateParams gets the positions of the ? that take a date.</summary>
	public static string Translate(string sql, List<int> dateParams)
	{
		List<Tok> t = Calls(Lex(sql ?? ""));
		Plus(t);
		t = AliasCase(t);
		t = Top(t);
		OrderBy(t);
		StringBuilder sb = new StringBuilder();
		int n = 0;
		foreach (Tok k in t)
		{
			if (k.Kind == Kind.Param)
			{
				if (k.DateParam)
					dateParams.Add(n);
				n++;
			}
			sb.Append(k.Text);
		}
		return sb.ToString();
	}

	public static string IsoDate(string text)
	{
		DateTime d;
		// The current culture is tried before the invariant one, so a day/month literal can be
		// read in the local order, whereas Jet always reads a #…# literal in US month/day/year
		// order whatever the locale.
		if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) &&
			!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
			throw new FormatException("Syntax error in date in query expression '#" + text + "#'.");
		return d.ToString(DateFormat, CultureInfo.InvariantCulture);
	}

	static List<Tok> Lex(string s)
	{
		List<Tok> t = new List<Tok>();
		int i = 0;
		while (i < s.Length)
		{
			char c = s[i];
			int st = i;
			Kind kind = Kind.Punct;
			if (char.IsWhiteSpace(c))
			{
				while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
				kind = Kind.Space;
			}
			else if (c == '\'' || c == '"')
			{
				i++;
				while (i < s.Length)
				{
					if (s[i] == c)
					{
						if (i + 1 < s.Length && s[i + 1] == c) i += 2;
						else { i++; break; }
					}
					else i++;
				}
				// Double-quoted text is passed on unchanged as a string. Jet always reads it as a
				// string, but SQLite reads it as a column when a column of that name exists.
				kind = Kind.Str;
			}
			else if (c == '[')
			{
				int e = s.IndexOf(']', i);
				i = e < 0 ? s.Length : e + 1;
				kind = Kind.Ident;
			}
			else if (c == '#' && s.IndexOf('#', i + 1) > i)
			{
				int e = s.IndexOf('#', i + 1);
				t.Add(new Tok(Kind.Str, "'" + IsoDate(s.Substring(i + 1, e - i - 1)) + "'"));
				i = e + 1;
				continue;
			}
			else if (char.IsLetter(c) || c == '_')
			{
				while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$')) i++;
				kind = Kind.Ident;
			}
			else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
			{
				while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
				kind = Kind.Num;
			}
			else if (c == '?')
			{
				i++;
				kind = Kind.Param;
			}
			else
			{
				i++;
				if (i < s.Length && "<>=|!".IndexOf(c) >= 0 && "<>=|".IndexOf(s[i]) >= 0) i++;
			}
			t.Add(new Tok(kind, s.Substring(st, i - st)));
			// Jet reads a number written against a keyword ("CID = 1000AND ...") as two words; SQLite needs the space.
			if (kind == Kind.Num && (Word(s, i, "AND") || Word(s, i, "OR")))
				t.Add(new Tok(Kind.Space, " "));
		}
		return t;
	}

	static bool Word(string s, int i, string word)
	{
		return string.Compare(s, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0 &&
			(i + word.Length == s.Length || !char.IsLetterOrDigit(s[i + word.Length]));
	}

	static int Next(List<Tok> t, int i)
	{
		while (i < t.Count && t[i].Kind == Kind.Space) i++;
		return i < t.Count ? i : -1;
	}

	static int Prev(List<Tok> t, int i)
	{
		while (i >= 0 && t[i].Kind == Kind.Space) i--;
		return i;
	}

	static int Match(List<Tok> t, int open)
	{
		int d = 0;
		for (int i = open; i < t.Count; i++)
		{
			if (t[i].Text == "(") d++;
			else if (t[i].Text == ")" && --d == 0) return i;
		}
		return t.Count - 1;
	}

	static int MatchBack(List<Tok> t, int close)
	{
		int d = 0;
		for (int i = close; i >= 0; i--)
		{
			if (t[i].Text == ")") d++;
			else if (t[i].Text == "(" && --d == 0) return i;
		}
		return 0;
	}

	static List<Tok> Build(params object[] parts)
	{
		List<Tok> o = new List<Tok>();
		foreach (object p in parts)
		{
			if (p is string) o.AddRange(Lex((string)p));
			else o.AddRange((List<Tok>)p);
		}
		return o;
	}

	static List<Tok> Trimmed(List<Tok> a)
	{
		List<Tok> o = new List<Tok>(a);
		while (o.Count > 0 && o[0].Kind == Kind.Space) o.RemoveAt(0);
		while (o.Count > 0 && o[o.Count - 1].Kind == Kind.Space) o.RemoveAt(o.Count - 1);
		return o;
	}

	// CONVERT(DATETIME, x) and CDate(x): a quoted date becomes ISO text, a ? becomes a date parameter.
	static List<Tok> DateArg(List<Tok> arg)
	{
		List<Tok> a = Trimmed(arg);
		if (a.Count == 1 && a[0].Kind == Kind.Str)
			return Build("'" + IsoDate(a[0].Text.Substring(1, a[0].Text.Length - 2).Replace("''", "'")) + "'");
		if (a.Count == 1 && a[0].Kind == Kind.Param)
			a[0].DateParam = true;
		return a;
	}

	static List<Tok> Calls(List<Tok> t)
	{
		List<Tok> o = new List<Tok>();
		for (int i = 0; i < t.Count; i++)
		{
			Tok k = t[i];
			int p = Next(t, i + 1);
			int q = Prev(t, i - 1);
			if (k.Kind == Kind.Ident && p >= 0 && t[p].Text == "(" && !(q >= 0 && t[q].Text == "."))
			{
				string name = k.Text.ToUpperInvariant();
				if (name == "CONVERT" || name == "CDATE" || name == "LEFT" || name == "ISNULL" || name == "SWITCH")
				{
					int close = Match(t, p);
					List<List<Tok>> args = new List<List<Tok>>();
					List<Tok> cur = new List<Tok>();
					int d = 0;
					for (int j = p + 1; j < close; j++)
					{
						if (t[j].Text == "(") d++;
						else if (t[j].Text == ")") d--;
						if (d == 0 && t[j].Text == ",") { args.Add(Calls(cur)); cur = new List<Tok>(); }
						else cur.Add(t[j]);
					}
					args.Add(Calls(cur));
					List<Tok> rep = null;
					if (name == "CONVERT" && args.Count == 2 && Trimmed(args[0]).Count == 1 && Trimmed(args[0])[0].Is("DATETIME"))
						rep = DateArg(args[1]);
					else if (name == "CDATE" && args.Count == 1)
						rep = DateArg(args[0]);
					else if (name == "LEFT" && args.Count == 2)
						rep = Build("substr(", args[0], ", 1, ", args[1], ")");
					else if (name == "ISNULL" && args.Count == 1)
						rep = Build("(", args[0], " IS NULL)");
					else if (name == "ISNULL" && args.Count == 2)
						rep = Build("ifnull(", args[0], ",", args[1], ")");
					else if (name == "SWITCH" && args.Count % 2 == 0)
					{
						rep = Build("CASE");
						for (int j = 0; j < args.Count; j += 2)
							rep.AddRange(Build(" WHEN ", args[j], " THEN ", args[j + 1]));
						rep.AddRange(Build(" END"));
					}
					if (rep != null)
					{
						o.AddRange(rep);
						i = close;
						continue;
					}
				}
			}
			o.Add(k);
		}
		return o;
	}

	// A chain a + b + c that holds a string literal is a string concatenation: its + become ||.
	static void Plus(List<Tok> t)
	{
		bool stringy = false;
		List<int> pluses = new List<int>();
		int lastRight = -2;
		for (int i = 0; i < t.Count; i++)
		{
			if (t[i].Text != "+")
				continue;
			int l = Prev(t, i - 1);
			int r = Next(t, i + 1);
			if (l < 0 || r < 0 || (t[l].Kind == Kind.Punct && t[l].Text != ")"))
				continue;
			int ls = l;
			if (t[l].Text == ")")
			{
				ls = MatchBack(t, l);
				int f = Prev(t, ls - 1);
				if (f >= 0 && t[f].Kind == Kind.Ident) ls = f;
			}
			int re = r;
			if (t[r].Text == "(") re = Match(t, r);
			else if (t[r].Kind == Kind.Ident)
			{
				int f = Next(t, r + 1);
				if (f >= 0 && t[f].Text == "(") re = Match(t, f);
			}
			if (ls != lastRight)
			{
				Flush(t, pluses, stringy);
				stringy = false;
			}
			pluses.Add(i);
			stringy |= (ls == l && t[l].Kind == Kind.Str) || (re == r && t[r].Kind == Kind.Str);
			lastRight = r;
		}
		Flush(t, pluses, stringy);
	}

	static void Flush(List<Tok> t, List<int> pluses, bool stringy)
	{
		if (stringy)
			foreach (int i in pluses) t[i].Text = "||";
		pluses.Clear();
	}

	// SELECT …, alias = CASE … END  →  SELECT …, CASE … END AS alias
	static List<Tok> AliasCase(List<Tok> t)
	{
		for (int i = 0; i < t.Count; i++)
		{
			if (t[i].Kind != Kind.Ident || !t[i].Is("CASE"))
				continue;
			int eq = Prev(t, i - 1);
			if (eq < 0 || t[eq].Text != "=") continue;
			int a = Prev(t, eq - 1);
			if (a < 0 || t[a].Kind != Kind.Ident) continue;
			int b = Prev(t, a - 1);
			if (b < 0 || !(t[b].Text == "," || t[b].Is("SELECT") || t[b].Is("DISTINCT"))) continue;
			int d = 0, end = -1;
			for (int j = i; j < t.Count && end < 0; j++)
			{
				if (t[j].Is("CASE")) d++;
				else if (t[j].Is("END") && --d == 0) end = j;
			}
			if (end < 0) continue;
			List<Tok> o = t.GetRange(0, a);
			o.AddRange(t.GetRange(i, end - i + 1));
			o.AddRange(Build(" AS " + t[a].Text));
			o.AddRange(t.GetRange(end + 1, t.Count - end - 1));
			t = o;
		}
		return t;
	}

	// SELECT a.X, … ORDER BY X  →  … ORDER BY a.X (not after a UNION, whose ORDER BY names the result's columns)
	static void OrderBy(List<Tok> t)
	{
		for (int i = 0; i < t.Count; i++)
		{
			int by = Next(t, i + 1);
			if (!t[i].Is("ORDER") || by < 0 || !t[by].Is("BY")) continue;
			int d = 0, sel = -1;
			for (int j = i - 1; j >= 0 && sel < 0; j--)
			{
				if (t[j].Text == ")") d++;
				else if (t[j].Text == "(" && --d < 0) break;
				else if (d == 0 && t[j].Is("SELECT")) sel = j;
			}
			int u = Prev(t, sel - 1);
			if (sel < 0 || (u >= 0 && (t[u].Is("UNION") || t[u].Is("ALL")))) continue;
			Dictionary<string, List<Tok>> cols = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
			List<Tok> cur = new List<Tok>();
			d = 0;
			int from = Next(t, sel + 1);
			for (int j = from >= 0 && t[from].Is("DISTINCT") ? from + 1 : sel + 1; j < i; j++)
			{
				if (t[j].Text == "(") d++;
				else if (t[j].Text == ")") d--;
				if (d == 0 && (t[j].Text == "," || t[j].Is("FROM")))
				{
					List<Tok> c = Trimmed(cur);
					if (c.Count == 3 && c[0].Kind == Kind.Ident && c[1].Text == "." && c[2].Kind == Kind.Ident)
						cols[c[2].Text.Trim('[', ']')] = c;
					cur = new List<Tok>();
					if (t[j].Is("FROM")) break;
				}
				else cur.Add(t[j]);
			}
			d = 0;
			for (int j = by + 1; j < t.Count; j++)
			{
				if (t[j].Text == "(") d++;
				else if (t[j].Text == ")" && --d < 0) break;
				int p = Prev(t, j - 1), n = Next(t, j + 1);
				if (d == 0 && t[j].Kind == Kind.Ident && cols.ContainsKey(t[j].Text.Trim('[', ']')) &&
					(t[p].Text == "," || p == by) && (n < 0 || t[n].Text != "."))
				{
					List<Tok> c = cols[t[j].Text.Trim('[', ']')];
					t.RemoveAt(j);
					t.InsertRange(j, c);
					j += c.Count - 1;
				}
			}
		}
	}

	// SELECT TOP n …  →  SELECT … LIMIT n (at the end of that SELECT, inside its parentheses if it has any)
	static List<Tok> Top(List<Tok> t)
	{
		for (int i = 0; i < t.Count; i++)
		{
			if (t[i].Kind != Kind.Ident || !t[i].Is("TOP")) continue;
			int s = Prev(t, i - 1);
			int n = Next(t, i + 1);
			if (s < 0 || n < 0 || t[n].Kind != Kind.Num || !(t[s].Is("SELECT") || t[s].Is("DISTINCT"))) continue;
			string count = t[n].Text;
			int at = t.Count, d = 0;
			for (int j = n + 1; j < t.Count; j++)
			{
				if (t[j].Text == "(") d++;
				else if (t[j].Text == ")" && d-- == 0) { at = j; break; }
			}
			if (at == t.Count)
				while (at > 0 && (t[at - 1].Kind == Kind.Space || t[at - 1].Text == ";")) at--;
			// LIMIT returns exactly n rows, whereas Jet's TOP n also returns every row tied with
			// the last one under the ORDER BY.
			t.InsertRange(at, Build(" LIMIT " + count + " "));
			t.RemoveRange(i, n - i + 1);
		}
		return t;
	}
}
