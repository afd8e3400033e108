// Stand-in for the Jet database engine's SQL (System.Data.OleDb over Microsoft.Jet.OLEDB.4.0):
// translates the Jet SQL and DDL that the code sends into SQLite's, statement by statement.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace System.Data.OleDb
{
	/// <summary>A column as the Jet stand-in knows it: name, Jet type, TEXT size and constraints.</summary>
	internal sealed class JetColumn
	{
		internal string Name, Type, Default;
		internal int Size;
		internal bool NotNull, Key;
	}

	/// <summary>A Jet statement as SQLite runs it.</summary>
	internal sealed class JetStatement
	{
		internal List<string> Sql = new List<string>();
		// for each ? in order, the Jet type of the column that it is written to or compared with
		internal List<string> ParamTypes = new List<string>();
		// SELECT ... INTO: the table that receives the rows
		internal string IntoTable;
		internal bool Ddl;
		// ALTER TABLE t ALTER COLUMN c type: table, column, declared type
		internal string[] AlterColumn;
		// ALTER DATABASE PASSWORD new old: new, old (null for none)
		internal string[] Password;
	}

	internal sealed class JetSql
	{
		enum K { End, Word, Name, Str, Num, Date, Param, Sym }

		struct Tok
		{
			internal K Kind;
			internal string Text;
			internal Tok(K kind, string text) { Kind = kind; Text = text; }
		}

		/// <summary>A translated expression, and what coercing a value against it needs.</summary>
		sealed class Expr
		{
			internal string Sql, Type, Column, Str;
			internal int Param = -1;
			internal List<Expr> Items;
		}

		static readonly HashSet<string> clauses = new HashSet<string> { "SELECT", "FROM", "WHERE", "GROUP", "BY", "HAVING", "ORDER", "ASC", "DESC", "AS", "ON", "INNER", "LEFT", "RIGHT", "OUTER", "JOIN", "UNION", "ALL", "DISTINCT", "INTO", "INSERT", "VALUES", "UPDATE", "SET", "DELETE" };

		readonly List<Tok> toks;
		int pos;
		readonly OleDbConnection schema;
		List<string> used = new List<string>();
		readonly JetStatement st = new JetStatement();
		// the names given in the select list being read (AS), which Jet lets a later item of the
		// list use for the expression they name; naming while such a name is read
		Dictionary<string, Expr> aliases = new Dictionary<string, Expr>(StringComparer.OrdinalIgnoreCase);
		bool selectList, naming;

		internal static JetStatement Translate(string sql, OleDbConnection schema)
		{
			return new JetSql(sql, schema).Statement();
		}

		JetSql(string sql, OleDbConnection schema)
		{
			toks = Lex(sql);
			this.schema = schema;
			// The tables that the statement names, those of its FROM, JOIN, UPDATE and INTO first.
			var named = new List<string>();
			bool from = false;
			for (int i = 0; i < toks.Count; i++)
			{
				Tok t = toks[i];
				string w = t.Kind == K.Word ? t.Text.ToUpperInvariant() : "";
				if (w == "FROM" || w == "JOIN" || w == "UPDATE" || w == "INTO")
					from = true;
				else if (clauses.Contains(w) || t.Kind == K.Sym && t.Text != ",")
					from = false;
				else if ((t.Kind == K.Word || t.Kind == K.Name) && schema.Columns(t.Text) != null)
				{
					Tok p = toks[i - 1];
					(from && (p.Kind == K.Word || p.Kind == K.Sym) ? used : named).Add(t.Text);
				}
			}
			used = used.Concat(named).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
		}

		static OleDbException Error(string message)
		{
			return new OleDbException(message);
		}

		static List<Tok> Lex(string sql)
		{
			var list = new List<Tok>();
			int i = 0, n = sql.Length;
			while (i < n)
			{
				char c = sql[i];
				if (char.IsWhiteSpace(c))
				{
					i++;
				}
				else if (c == '\'' || c == '"')
				{
					// Jet takes both quotes for strings; a doubled quote stands for one.
					var sb = new StringBuilder();
					for (i++; ; i++)
					{
						if (i >= n)
							throw Error("Syntax error in string in query expression '" + sql + "'.");
						if (sql[i] == c)
						{
							if (i + 1 < n && sql[i + 1] == c)
								i++;
							else
								break;
						}
						sb.Append(sql[i]);
					}
					i++;
					list.Add(new Tok(K.Str, sb.ToString()));
				}
				else if (c == '[' || c == '#')
				{
					int e = sql.IndexOf(c == '[' ? ']' : '#', i + 1);
					if (e < 0)
						throw Error("Syntax error in query expression '" + sql + "'.");
					list.Add(new Tok(c == '[' ? K.Name : K.Date, sql.Substring(i + 1, e - i - 1)));
					i = e + 1;
				}
				else if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))
				{
					int s = i;
					while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.'))
						i++;
					if (i + 1 < n && (sql[i] == 'e' || sql[i] == 'E') && (char.IsDigit(sql[i + 1]) || "+-".IndexOf(sql[i + 1]) >= 0))
						for (i += 2; i < n && char.IsDigit(sql[i]); i++) ;
					list.Add(new Tok(K.Num, sql.Substring(s, i - s)));
				}
				else if (char.IsLetter(c) || c == '_')
				{
					int s = i;
					while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_'))
						i++;
					list.Add(new Tok(K.Word, sql.Substring(s, i - s)));
				}
				else if (c == '?')
				{
					list.Add(new Tok(K.Param, "?"));
					i++;
				}
				else
				{
					string two = i + 1 < n ? sql.Substring(i, 2) : "";
					string op = two == "<>" || two == "<=" || two == ">=" ? two : two == "!=" ? "<>" : c.ToString();
					i += two == "<>" || two == "<=" || two == ">=" || two == "!=" ? 2 : 1;
					list.Add(new Tok(K.Sym, op));
				}
			}
			list.Add(new Tok(K.End, ""));
			return list;
		}

		Tok Peek { get { return toks[pos]; } }

		bool IsSym(string s, int ahead = 0)
		{
			Tok t = toks[Math.Min(pos + ahead, toks.Count - 1)];
			return t.Kind == K.Sym && t.Text == s;
		}

		bool IsWord(string w, int ahead = 0)
		{
			Tok t = toks[Math.Min(pos + ahead, toks.Count - 1)];
			return t.Kind == K.Word && string.Equals(t.Text, w, StringComparison.OrdinalIgnoreCase);
		}

		bool Word(string w)
		{
			if (!IsWord(w))
				return false;
			pos++;
			return true;
		}

		void Expect(string sym)
		{
			if (!IsSym(sym) && !IsWord(sym))
				throw Error("Syntax error: '" + sym + "' expected in query expression.");
			pos++;
		}

		string Name()
		{
			Tok t = Peek;
			if (t.Kind != K.Word && t.Kind != K.Name)
				throw Error("Syntax error: a name was expected in query expression.");
			pos++;
			return t.Text;
		}

		internal static string Q(string name)
		{
			return "[" + name + "]";
		}

		static string Literal(object v)
		{
			if (v is DBNull)
				return "NULL";
			if (v is string)
				return "'" + ((string)v).Replace("'", "''") + "'";
			if (v is double)
				return ((double)v).ToString("R", CultureInfo.InvariantCulture);
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		JetStatement Statement()
		{
			// Jet takes one statement, and a ; only at its end.
			int semi = toks.FindIndex(t => t.Kind == K.Sym && t.Text == ";");
			if (semi >= 0)
			{
				if (semi < toks.Count - 2)
					throw Error("Characters found after end of SQL statement.");
				toks.RemoveAt(semi);
			}
			if (IsWord("CREATE") || IsWord("DROP") || IsWord("ALTER"))
				Ddl();
			else
				st.Sql.Add(Scope(false).Sql);
			return st;
		}

		/// <summary>
		/// A statement, or what stands between a ( and its ): clauses, and the expressions between
		/// them, each translated.
		/// </summary>
		Expr Scope(bool paren)
		{
			var parts = new List<string>();
			var items = new List<Expr>();
			bool clause = false, select = false, union = false, order = false;
			int orderAt = -1;
			string limit = null, insert = null;
			List<string> insertColumns = null;
			Dictionary<string, Expr> outerAliases = aliases;
			bool outerSelectList = selectList;
			while (true)
			{
				Tok t = Peek;
				if (t.Kind == K.End || IsSym(")"))
				{
					if ((t.Kind == K.End) == paren)
						throw Error("Syntax error in query expression: unmatched parenthesis.");
					break;
				}
				if (IsSym(","))
				{
					pos++;
					parts.Add(",");
					continue;
				}
				string w = t.Kind == K.Word ? t.Text.ToUpperInvariant() : null;
				// Jet takes GROUP and ORDER as names too, as in select ACCT,GROUP from ASSETS.
				if (w == null || !clauses.Contains(w) || (w == "LEFT" || w == "RIGHT") && IsSym("(", 1) || (w == "GROUP" || w == "ORDER") && !IsWord("BY", 1))
				{
					Expr e = Parse(0);
					if (union && order && e.Column != null)
						e.Sql = Q(e.Column);
					if (naming && items.Count > 0)
						aliases[e.Column ?? e.Sql] = items[items.Count - 1];
					naming = false;
					parts.Add(e.Sql);
					items.Add(e);
					continue;
				}
				clause = true;
				pos++;
				switch (w)
				{
					case "SELECT":
						parts.Add(w);
						select = true;
						aliases = new Dictionary<string, Expr>(StringComparer.OrdinalIgnoreCase);
						selectList = true;
						while (true)
						{
							if (Word("DISTINCT") || Word("DISTINCTROW"))
								parts.Add("DISTINCT");
							else if (Word("TOP"))
							{
								if (Peek.Kind != K.Num || IsWord("PERCENT", 1))
									throw Error("Syntax error in TOP clause.");
								limit = Peek.Text;
								pos++;
							}
							else
								break;
						}
						break;
					case "INTO":
						if (select)
						{
							st.IntoTable = Name();
							break;
						}
						insert = Name();
						parts.Add("INTO " + Q(insert));
						if (IsSym("("))
						{
							pos++;
							insertColumns = new List<string>();
							do
								insertColumns.Add(Name());
							while (IsSym(",") && pos++ >= 0);
							Expect(")");
							parts.Add("(" + string.Join(", ", insertColumns.Select(Q)) + ")");
						}
						break;
					case "VALUES":
						{
							Expect("(");
							var values = new List<string>();
							List<JetColumn> columns = schema.Columns(insert);
							for (int i = 0; ; i++)
							{
								Expr v = Parse(0);
								string column = insertColumns != null ? (i < insertColumns.Count ? insertColumns[i] : null) : columns != null && i < columns.Count ? columns[i].Name : null;
								Coerce(Resolve(insert, column), v);
								values.Add(v.Sql);
								if (!IsSym(","))
									break;
								pos++;
							}
							Expect(")");
							parts.Add("VALUES (" + string.Join(", ", values) + ")");
						}
						break;
					case "SET":
						parts.Add(w);
						while (true)
						{
							Expr c = Primary();
							Expect("=");
							Expr v = Parse(0);
							Coerce(c.Type, v);
							// Jet takes the column qualified by its table (SET t.c=?); SQLite the column alone.
							parts.Add((c.Column != null ? Q(c.Column) : c.Sql) + " = " + v.Sql);
							if (!IsSym(","))
								break;
							pos++;
							parts.Add(",");
						}
						break;
					case "DELETE":
						// DELETE * FROM t and DELETE t.* FROM t: SQLite names no columns.
						parts.Add(w);
						if (IsSym("*"))
							pos++;
						else if (IsSym(".", 1) && IsSym("*", 2))
							pos += 3;
						else if (IsWord("FROM", 1) && IsSym("(", 2))
						{
							// DELETE t FROM (SELECT [TOP n] * FROM t WHERE ...): the rows of t that the query picks.
							string table = Name();
							pos += 2;
							string rows = Scope(true).Sql;
							Expect(")");
							if (!rows.StartsWith("SELECT * FROM ", StringComparison.Ordinal))
								throw Error("Could not delete from specified tables.");
							parts.Add("FROM " + Q(table) + " WHERE rowid IN (SELECT rowid" + rows.Substring(8) + ")");
						}
						break;
					case "UNION":
						// Jet takes an ORDER BY in each SELECT that a UNION joins; the united rows
						// keep no part's order but the last's, so SQLite is given only that one.
						if (order)
							parts.RemoveRange(orderAt, parts.Count - orderAt);
						order = false;
						union = true;
						parts.Add(w);
						break;
					case "AS":
						parts.Add(w);
						naming = selectList;
						break;
					case "FROM":
						parts.Add(w);
						selectList = false;
						break;
					case "ORDER":
						order = true;
						orderAt = parts.Count;
						parts.Add(w);
						break;
					default:
						parts.Add(w);
						break;
				}
			}
			if (limit != null)
				parts.Add("LIMIT " + limit);
			if (select)
			{
				aliases = outerAliases;
				selectList = outerSelectList;
			}
			var r = new Expr { Sql = string.Join(" ", parts), Items = items };
			if (!clause && items.Count == 1)
			{
				Expr e = items[0];
				r.Type = e.Type;
				r.Column = e.Column;
				r.Param = e.Param;
				r.Str = e.Str;
			}
			return r;
		}

		static int Prec(string op)
		{
			switch (op)
			{
				case "OR": case "XOR": return 1;
				case "AND": return 2;
				case "=": case "<>": case "<": case ">": case "<=": case ">=": case "LIKE": case "IS": case "BETWEEN": case "IN": return 4;
				case "&": return 5;
				case "+": case "-": return 6;
				case "MOD": return 7;
				case "\\": return 8;
				case "*": case "/": return 9;
				case "^": return 11;
			}
			return 0;
		}

		/// <summary>An expression by Jet's operator precedence; every operation comes out in parentheses.</summary>
		Expr Parse(int min)
		{
			Expr l = Unary();
			while (true)
			{
				Tok t = Peek;
				string op = t.Kind == K.Sym ? t.Text : t.Kind == K.Word ? t.Text.ToUpperInvariant() : null;
				bool not = op == "NOT" && (IsWord("IN", 1) || IsWord("LIKE", 1) || IsWord("BETWEEN", 1));
				if (not)
					op = toks[pos + 1].Text.ToUpperInvariant();
				int prec = Prec(op);
				if (prec == 0 || prec < min)
					return l;
				pos += not ? 2 : 1;
				string n = not ? " NOT" : "";
				Expr r;
				switch (op)
				{
					case "IS":
						n = Word("NOT") ? " NOT" : "";
						Expect("NULL");
						l = new Expr { Sql = "(" + l.Sql + " IS" + n + " NULL)", Type = "YESNO" };
						break;
					case "BETWEEN":
						Expr a = Parse(prec + 1);
						Expect("AND");
						Expr b = Parse(prec + 1);
						Coerce(l.Type, a);
						Coerce(l.Type, b);
						l = new Expr { Sql = "(" + l.Sql + n + " BETWEEN " + a.Sql + " AND " + b.Sql + ")", Type = "YESNO" };
						break;
					case "IN":
						Expect("(");
						string list;
						if (IsWord("SELECT"))
							list = Scope(true).Sql;
						else
						{
							var values = new List<string>();
							do
							{
								Expr v = Parse(0);
								Coerce(l.Type, v);
								values.Add(v.Sql);
							}
							while (IsSym(",") && pos++ >= 0);
							list = string.Join(", ", values);
						}
						Expect(")");
						l = new Expr { Sql = "(" + l.Sql + n + " IN (" + list + "))", Type = "YESNO" };
						break;
					case "&":
						r = Parse(prec + 1);
						l = new Expr { Sql = "jet('CAT', " + l.Sql + ", " + r.Sql + ")", Type = "TEXT" };
						break;
					case "/":
						r = Parse(prec + 1);
						l = new Expr { Sql = "(1.0 * " + l.Sql + " / " + r.Sql + ")", Type = "DOUBLE" };
						break;
					case "\\":
						r = Parse(prec + 1);
						l = new Expr { Sql = "(CAST(" + l.Sql + " AS INTEGER) / CAST(" + r.Sql + " AS INTEGER))", Type = "LONG" };
						break;
					case "MOD":
						r = Parse(prec + 1);
						l = new Expr { Sql = "(" + l.Sql + " % " + r.Sql + ")", Type = "LONG" };
						break;
					case "^":
						r = Parse(prec + 1);
						l = new Expr { Sql = "jet('POW', " + l.Sql + ", " + r.Sql + ")", Type = "DOUBLE" };
						break;
					case "XOR":
						r = Parse(prec + 1);
						l = new Expr { Sql = "((" + l.Sql + ") <> (" + r.Sql + "))", Type = "YESNO" };
						break;
					default:
						r = Parse(prec + 1);
						if (prec == 4)
						{
							Coerce(l.Type, r);
							Coerce(r.Type, l);
						}
						l = new Expr { Sql = "(" + l.Sql + n + " " + op + " " + r.Sql + ")", Type = prec <= 4 ? "YESNO" : "DOUBLE" };
						break;
				}
			}
		}

		Expr Unary()
		{
			if (Word("NOT"))
				return new Expr { Sql = "(NOT " + Parse(4).Sql + ")", Type = "YESNO" };
			if (IsSym("-") || IsSym("+"))
			{
				string sign = Peek.Text;
				pos++;
				Expr e = Parse(11);
				return new Expr { Sql = "(" + sign + e.Sql + ")", Type = e.Type ?? "DOUBLE" };
			}
			return Primary();
		}

		Expr Primary()
		{
			Tok t = Peek;
			pos++;
			switch (t.Kind)
			{
				case K.Num:
					return new Expr { Sql = t.Text, Type = "DOUBLE" };
				case K.Str:
					return new Expr { Sql = Literal(t.Text), Str = t.Text, Type = "TEXT" };
				case K.Date:
					DateTime d;
					if (!JetValue.TryDate(t.Text, out d))
						throw Error("Syntax error in date in query expression '#" + t.Text + "#'.");
					return new Expr { Sql = Literal(JetValue.Store(d)), Type = "DATETIME" };
				case K.Param:
					st.ParamTypes.Add(null);
					return new Expr { Sql = "@p" + (st.ParamTypes.Count - 1), Param = st.ParamTypes.Count - 1 };
				case K.Sym:
					if (t.Text == "*")
						return new Expr { Sql = "*" };
					if (t.Text == "(")
					{
						Expr s = Scope(true);
						Expect(")");
						s.Sql = "(" + s.Sql + ")";
						return s;
					}
					break;
				case K.Word:
					string w = t.Text.ToUpperInvariant();
					if (w == "NULL")
						return new Expr { Sql = "NULL" };
					// Jet's Yes/No constants: True, Yes and On are -1, False, No and Off 0.
					if (w == "TRUE" || w == "FALSE" || w == "YES" || w == "NO" || w == "ON" || w == "OFF")
						return new Expr { Sql = w == "TRUE" || w == "YES" || w == "ON" ? "-1" : "0", Type = "YESNO" };
					if (IsSym("("))
						return Call(w);
					if (clauses.Contains(w) && !((w == "GROUP" || w == "ORDER") && !IsWord("BY")) || Prec(w) > 0 || w == "NOT")
						break;
					return Ref(t.Text);
				case K.Name:
					return Ref(t.Text);
			}
			throw Error("Syntax error in query expression near '" + t.Text + "'.");
		}

		/// <summary>A column, table or alias name, qualified or not; [t.c] counts as t.c.</summary>
		Expr Ref(string first)
		{
			var names = new List<string>(first.Split('.'));
			while (IsSym("."))
			{
				pos++;
				if (IsSym("*"))
				{
					pos++;
					return new Expr { Sql = string.Join(".", names.Select(Q)) + ".*" };
				}
				names.Add(Name());
			}
			string column = names[names.Count - 1], table = names.Count > 1 ? names[names.Count - 2] : null;
			string type = Resolve(table, column);
			// a name that an earlier item of the select list gave its expression, and no column has
			Expr named;
			if (selectList && !naming && table == null && type == null && aliases.TryGetValue(column, out named))
				return new Expr { Sql = "(" + named.Sql + ")", Type = named.Type };
			return new Expr { Sql = string.Join(".", names.Select(Q)), Column = column, Type = type };
		}

		/// <summary>The Jet type of a column: of the table named, else of the first table of the statement that has it.</summary>
		string Resolve(string table, string column)
		{
			if (column == null)
				return null;
			var tables = new List<string>(used);
			if (table != null)
				tables.Insert(0, table);
			foreach (string t in tables)
			{
				List<JetColumn> columns = schema.Columns(t);
				JetColumn c = columns == null ? null : columns.FirstOrDefault(x => string.Equals(x.Name, column, StringComparison.OrdinalIgnoreCase));
				if (c != null)
					return c.Type;
			}
			return null;
		}

		/// <summary>
		/// Gives a value compared with, or written to, something of a known Jet type that type, as
		/// Jet converts it: a ? parameter when it is bound, a string literal here.
		/// </summary>
		void Coerce(string type, Expr v)
		{
			if (type == null)
				return;
			if (v.Param >= 0 && st.ParamTypes[v.Param] == null)
				st.ParamTypes[v.Param] = type;
			else if (v.Str != null && type != "TEXT" && type != "MEMO")
				v.Sql = Literal(JetValue.ToStorage(v.Str, type));
		}

		Expr Call(string name)
		{
			Expect("(");
			var args = new List<Expr>();
			if (!IsSym(")"))
				do
				{
					bool distinct = Word("DISTINCT");
					Expr e = Parse(0);
					if (distinct)
						e.Sql = "DISTINCT " + e.Sql;
					args.Add(e);
				}
				while (IsSym(",") && pos++ >= 0);
			Expect(")");
			string[] a = args.Select(x => x.Sql).ToArray();
			string type = args.Count > 0 ? args[0].Type : null;
			switch (name)
			{
				case "IIF":
					if (a.Length != 3)
						break;
					return new Expr { Sql = "(CASE WHEN " + a[0] + " THEN " + Widened(args[1], args[2]) + " ELSE " + Widened(args[2], args[1]) + " END)", Type = args[1].Type ?? args[2].Type };
				case "ISNULL":
					if (a.Length != 1)
						break;
					return new Expr { Sql = "(CASE WHEN " + a[0] + " IS NULL THEN -1 ELSE 0 END)", Type = "YESNO" };
				case "UCASE":
				case "LCASE":
					return new Expr { Sql = (name == "UCASE" ? "UPPER(" : "LOWER(") + string.Join(", ", a) + ")", Type = "TEXT" };
				case "VAL": case "ROUND":
					type = "DOUBLE";
					goto case "JET";
				case "LEN": case "INSTR": case "YEAR": case "MONTH": case "DAY":
					type = "LONG";
					goto case "JET";
				case "FORMAT":
					type = "TEXT";
					goto case "JET";
				case "DATEADD": case "DATEVALUE": case "DATE": case "NOW":
					type = "DATETIME";
					goto case "JET";
				case "JET":
					return new Expr { Sql = "jet(" + string.Join(", ", new[] { "'" + name + "'" }.Concat(a)) + ")", Type = type };
				case "COUNT":
					type = "LONG";
					break;
				case "AVG":
					type = "DOUBLE";
					break;
			}
			if ((name == "IIF" || name == "ISNULL"))
				throw Error("Wrong number of arguments used with function in query expression '" + name + "'.");
			return new Expr { Sql = name + "(" + string.Join(", ", a) + ")", Type = type };
		}

		/// <summary>
		/// One value of an IIf, as Jet types the IIf: the wider of its two values' types, so a whole
		/// number beside a real value (a Double column, Round, Val) reads back as a real too.
		/// </summary>
		static string Widened(Expr value, Expr other)
		{
			bool whole = System.Text.RegularExpressions.Regex.IsMatch(value.Sql, @"^-?\d+$");
			bool real = other.Type == "DOUBLE" || other.Type == "SINGLE" || other.Type == "CURRENCY";
			return whole && real && !System.Text.RegularExpressions.Regex.IsMatch(other.Sql, @"^-?[\d.]+$") ? value.Sql + ".0" : value.Sql;
		}

		/// <summary>CREATE TABLE / INDEX, DROP TABLE / INDEX, ALTER TABLE and ALTER DATABASE PASSWORD.</summary>
		void Ddl()
		{
			st.Ddl = true;
			if (Word("CREATE"))
			{
				bool unique = Word("UNIQUE");
				if (!unique && Word("TABLE"))
					CreateTable();
				else if (Word("INDEX"))
					CreateIndex(unique);
				else
					throw Error("Syntax error in CREATE TABLE statement.");
			}
			else if (Word("DROP"))
			{
				if (Word("TABLE"))
					st.Sql.Add("DROP TABLE " + Q(Name()));
				else if (Word("INDEX"))
				{
					string index = Name();
					Expect("ON");
					st.Sql.Add("DROP INDEX " + Q(Name() + "." + index));
				}
				else
					throw Error("Syntax error in DROP TABLE or DROP INDEX.");
			}
			else
			{
				Expect("ALTER");
				if (Word("DATABASE"))
				{
					Expect("PASSWORD");
					st.Ddl = false;
					st.Password = new[] { Password(), Password() };
				}
				else
					AlterTable();
			}
			if (Peek.Kind != K.End)
				throw Error("Syntax error in field definition.");
		}

		string Password()
		{
			Tok t = Peek;
			if (t.Kind == K.Word && t.Text.ToUpperInvariant() == "NULL" || t.Kind == K.End)
			{
				if (t.Kind != K.End)
					pos++;
				return null;
			}
			if (t.Kind != K.Word && t.Kind != K.Name && t.Kind != K.Str && t.Kind != K.Num)
				throw Error("Syntax error in ALTER DATABASE statement.");
			pos++;
			return t.Text;
		}

		void AlterTable()
		{
			Expect("TABLE");
			string table = Name();
			if (Word("ADD"))
			{
				if (Word("CONSTRAINT"))
				{
					string name = Name();
					st.Sql.Add(Constraint(table, name));
				}
				else if (IsWord("PRIMARY") || IsWord("UNIQUE"))
					st.Sql.Add(Constraint(table, IsWord("PRIMARY") ? "PrimaryKey" : "Unique"));
				else
				{
					Word("COLUMN");
					var after = new List<string>();
					string def = Column(table, after, true);
					st.Sql.Add("ALTER TABLE " + Q(table) + " ADD COLUMN " + def);
					st.Sql.AddRange(after);
				}
			}
			else if (Word("DROP"))
			{
				if (Word("CONSTRAINT"))
					st.Sql.Add("DROP INDEX " + Q(table + "." + Name()));
				else
				{
					Word("COLUMN");
					st.Sql.Add("ALTER TABLE " + Q(table) + " DROP COLUMN " + Q(Name()));
				}
			}
			else
			{
				Expect("ALTER");
				Word("COLUMN");
				string column = Name();
				JetColumn c = ColumnType();
				st.AlterColumn = new[] { table, column, JetValue.Declared(c.Type, c.Size) };
			}
		}

		/// <summary>ADD CONSTRAINT name PRIMARY KEY | UNIQUE (columns): a unique index of that name.</summary>
		string Constraint(string table, string name)
		{
			if (Word("PRIMARY"))
				Expect("KEY");
			else
				Expect("UNIQUE");
			return "CREATE UNIQUE INDEX " + Q(table + "." + name) + " ON " + Q(table) + " " + Columns();
		}

		string Columns()
		{
			Expect("(");
			var list = new List<string>();
			do
			{
				string c = Q(Name());
				if (Word("DESC"))
					c += " DESC";
				else if (Word("ASC"))
					c += " ASC";
				list.Add(c);
			}
			while (IsSym(",") && pos++ >= 0);
			Expect(")");
			return "(" + string.Join(", ", list) + ")";
		}

		void CreateTable()
		{
			string table = Name();
			Expect("(");
			var defs = new List<string>();
			var after = new List<string>();
			do
			{
				if (Word("CONSTRAINT"))
					Name();
				if (IsWord("PRIMARY") || IsWord("UNIQUE"))
				{
					string kind = Word("PRIMARY") ? "PRIMARY KEY " : "UNIQUE ";
					if (kind == "PRIMARY KEY ")
						Expect("KEY");
					else
						pos++;
					defs.Add(kind + Columns());
				}
				else
					defs.Add(Column(table, after, false));
			}
			while (IsSym(",") && pos++ >= 0);
			Expect(")");
			st.Sql.Add("CREATE TABLE " + Q(table) + " (" + string.Join(", ", defs) + ")");
			st.Sql.AddRange(after);
		}

		JetColumn ColumnType()
		{
			Tok t = Peek;
			string type = t.Kind == K.Word ? JetValue.JetType(t.Text) : null;
			if (type == null)
				throw Error("Syntax error in field definition.");
			pos++;
			var c = new JetColumn { Type = type };
			if (IsSym("("))
			{
				pos++;
				c.Size = int.Parse(Peek.Text, CultureInfo.InvariantCulture);
				while (!IsSym(")") && Peek.Kind != K.End)
					pos++;
				Expect(")");
			}
			else if (type == "TEXT" && t.Text.ToUpperInvariant() == "TEXT")
				c.Type = "MEMO";
			return c;
		}

		/// <summary>
		/// A column definition. A COUNTER column is numbered by a trigger, which the statements in
		/// after add, so that it may stand anywhere in the table.
		/// </summary>
		string Column(string table, List<string> after, bool added)
		{
			string name = Name();
			JetColumn c = ColumnType();
			var def = new StringBuilder(Q(name) + " " + JetValue.Declared(c.Type, c.Size));
			while (true)
			{
				if (Word("NOT"))
				{
					Expect("NULL");
					if (c.Type != "COUNTER" && !added)
						def.Append(" NOT NULL");
				}
				else if (Word("NULL") || Word("CONSTRAINT") && Name() != null)
				{
				}
				else if (Word("PRIMARY"))
				{
					Expect("KEY");
					def.Append(" PRIMARY KEY");
				}
				else if (Word("UNIQUE"))
					def.Append(" UNIQUE");
				else if (Word("WITH"))
				{
					if (!Word("COMP"))
						Expect("COMPRESSION");
				}
				else if (Word("DEFAULT"))
				{
					Expr v = Unary();
					Coerce(c.Type, v);
					def.Append(" DEFAULT " + v.Sql);
				}
				else
					break;
			}
			if (c.Type == "COUNTER")
			{
				after.Add("CREATE TRIGGER " + Q(table + "." + name + ".counter") + " AFTER INSERT ON " + Q(table) + " WHEN NEW." + Q(name) + " IS NULL BEGIN UPDATE " + Q(table) + " SET " + Q(name) + " = (SELECT IFNULL(MAX(" + Q(name) + "), 0) + 1 FROM " + Q(table) + ") WHERE rowid = NEW.rowid; END");
				if (added)
					after.Add("UPDATE " + Q(table) + " SET " + Q(name) + " = rowid");
			}
			return def.ToString();
		}

		void CreateIndex(bool unique)
		{
			string index = Name();
			Expect("ON");
			string table = Name();
			string columns = Columns();
			if (Word("WITH"))
				while (Peek.Kind == K.Word)
				{
					if (Word("PRIMARY"))
						unique = true;
					else
						pos++;
				}
			st.Sql.Add("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Q(table + "." + index) + " ON " + Q(table) + " " + columns);
		}
	}
}
