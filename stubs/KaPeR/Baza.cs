// Stand-in for SQL Server with the KaPeR database: the SQLite database made from baza.sql at start,
// and the procedures of procedury.sql run over it, each in one transaction.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace KaPeR;

/// <summary>One result set; a column's type is 'b' tinyint, 'i' int, 'l' bigint, 'f' float or 's' nvarchar.</summary>
sealed record Wynik(List<(string Nazwa, char Typ)> Kolumny, List<object[]> Wiersze);

/// <summary>An error the client sees as a SqlException with this number and message.</summary>
sealed class BladSerwera(int numer, string komunikat) : Exception(komunikat)
{
    public int Numer { get; } = numer;
}

sealed class Baza
{
    readonly SqliteConnection polaczenie = new("Data Source=:memory:");
    readonly Dictionary<string, string> procedury = new(StringComparer.OrdinalIgnoreCase);
    readonly object blokada = new();

    public Baza(string katalog)
    {
        polaczenie.Open();
        using (var polecenie = polaczenie.CreateCommand())
        {
            polecenie.CommandText = File.ReadAllText(Path.Combine(katalog, "baza.sql"));
            polecenie.ExecuteNonQuery();
        }
        // Every block starts with a line "-- PROCEDURA <name>" and runs up to the next one.
        string? nazwa = null;
        var tekst = new StringBuilder();
        foreach (var linia in File.ReadLines(Path.Combine(katalog, "procedury.sql")).Append("-- PROCEDURA "))
        {
            if (!linia.StartsWith("-- PROCEDURA ")) { tekst.AppendLine(linia); continue; }
            if (nazwa != null) procedury[nazwa] = tekst.ToString();
            nazwa = linia["-- PROCEDURA ".Length..].Trim();
            tekst.Clear();
        }
    }

    /// <summary>Runs a procedure with the caller's parameters (name with '@'; missing ones are NULL) and
    /// returns the rows of every SELECT in it; an error rolls everything back.</summary>
    public List<Wynik> Wykonaj(string nazwa, IReadOnlyDictionary<string, object> parametry)
    {
        if (!procedury.TryGetValue(nazwa, out var sql))
            throw new BladSerwera(2812, $"Nie znaleziono procedury składowanej '{nazwa}'.");
        lock (blokada)
        {
            using var transakcja = polaczenie.BeginTransaction();
            using var polecenie = polaczenie.CreateCommand();
            polecenie.Transaction = transakcja;
            polecenie.CommandText = sql;
            foreach (var p in Regex.Matches(sql, @"@\w+").Select(m => m.Value).Distinct())
                polecenie.Parameters.AddWithValue(p, parametry.TryGetValue(p, out var v) ? v : DBNull.Value);
            var wyniki = new List<Wynik>();
            try
            {
                using (var czytnik = polecenie.ExecuteReader())
                    do if (czytnik.FieldCount > 0) wyniki.Add(Czytaj(czytnik)); while (czytnik.NextResult());
                transakcja.Commit();
            }
            catch (SqliteException e)
            {
                var m = Regex.Match(e.Message, @"^SQLite Error \d+: '(.*)'\.$", RegexOptions.Singleline);
                throw new BladSerwera(50000, m.Success ? m.Groups[1].Value : e.Message);
            }
            return wyniki;
        }
    }

    static Wynik Czytaj(SqliteDataReader czytnik)
    {
        // The declared type of a table column; "BLOB" stands for an expression whose first value is NULL.
        var typy = Enumerable.Range(0, czytnik.FieldCount).Select(i => czytnik.GetDataTypeName(i).ToUpperInvariant()).ToArray();
        var wiersze = new List<object[]>();
        while (czytnik.Read())
        {
            var wiersz = new object[czytnik.FieldCount];
            czytnik.GetValues(wiersz);
            wiersze.Add(wiersz);
        }
        var kolumny = new List<(string, char)>();
        for (int i = 0; i < typy.Length; i++)
        {
            string t = typy[i];
            if (t == "BLOB")
                t = wiersze.Select(w => w[i]).FirstOrDefault(v => v is not DBNull) switch { long => "INTEGER", double => "REAL", _ => "TEXT" };
            char typ = t.Contains("TINYINT") ? 'b' : t.Contains("INT") ? 'i'
                : t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB") ? 'f' : 's';
            if (typ == 'i' && wiersze.Any(w => w[i] is long l && (l < int.MinValue || l > int.MaxValue))) typ = 'l';
            kolumny.Add((czytnik.GetName(i), typ));
        }
        return new Wynik(kolumny, wiersze);
    }
}
