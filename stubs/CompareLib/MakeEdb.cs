// Build step of 001_SelmeRo, standing in for making the empty Jet databases with Jet itself: runs a
// schema script (Jet DDL, statements ending in ;, -- comment lines) through the script runner and
// the Jet stand-in into a new database file. Usage: mono MakeEdb.exe script.sql database.edb
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;
using CompareLib1;

namespace CompareLib
{
	static class MakeEdb
	{
		static int Main(string[] args)
		{
			string temp = args[1] + ".new";
			File.Delete(temp);
			// an empty database, not an empty file (which Jet refuses to open)
			using (var c = new SqliteConnection("Data Source=" + temp))
			{
				c.Open();
				new SqliteCommand("PRAGMA user_version = 1", c).ExecuteNonQuery();
			}
			var runner = new ScriptRunner("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + temp, Statements(File.ReadAllText(args[0])));
			string error = "";
			runner.OnError += (ref int number, ref string description, ref bool go) => error = description;
			if (!runner.RunScript())
			{
				Console.Error.WriteLine(args[0] + ": error JET0001: " + error);
				File.Delete(temp);
				return 1;
			}
			File.Copy(temp, args[1], true);
			File.Delete(temp);
			return 0;
		}

		/// <summary>The statements of a script: each ends with a ; outside quotes and brackets.</summary>
		static TScript[] Statements(string text)
		{
			var list = new List<TScript>();
			var sb = new StringBuilder();
			char quote = '\0';
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (quote == '\0' && c == '-' && i + 1 < text.Length && text[i + 1] == '-')
				{
					while (i < text.Length && text[i] != '\n')
						i++;
					continue;
				}
				if (quote == '\0' && c == ';')
				{
					if (sb.ToString().Trim().Length > 0)
						list.Add(new TScript { JetSql = sb.ToString().Trim(), JetPropertyString = "" });
					sb.Clear();
					continue;
				}
				if (quote == '\0' && (c == '\'' || c == '"' || c == '['))
					quote = c == '[' ? ']' : c;
				else if (c == quote)
					quote = '\0';
				sb.Append(c);
			}
			if (sb.ToString().Trim().Length > 0)
				list.Add(new TScript { JetSql = sb.ToString().Trim(), JetPropertyString = "" });
			return list.ToArray();
		}
	}
}
