// Stand-in for SQL Server with the KaPeR database: one client connection speaking as much TDS 7.4 as
// System.Data.SqlClient needs (PRELOGIN, LOGIN7, RPC, SQL batch, attention), without encryption.
using System.Globalization;
using System.Net.Sockets;
using System.Text;

namespace KaPeR;

sealed class Polaczenie(TcpClient klient, Baza baza)
{
    /// <summary>Polish_CI_AS: varchar and text parameters come in code page 1250.</summary>
    static readonly byte[] Sortowanie = [0x15, 0x04, 0xD0, 0x00, 0x00];
    static readonly Encoding Cp1250 = Encoding.GetEncoding(1250);
    const int RozmiarPakietu = 4096;
    readonly NetworkStream strumien = klient.GetStream();
    byte numerPakietu;

    public void Obsluz()
    {
        using (klient)
            try
            {
                while (true)
                {
                    var (typ, dane) = CzytajKomunikat();
                    var odpowiedz = new Tokeny();
                    switch (typ)
                    {
                        case 0x12: odpowiedz.Bajty(Prelogin); break;
                        case 0x10: Zaloguj(odpowiedz); break;
                        case 0x03: WykonajRpc(dane, odpowiedz); break;
                        case 0x06: odpowiedz.Done(0xFD, 0x0020, 0, 0); break; // attention
                        // A SQL batch is answered with an empty DONE and is never run, unlike SQL
                        // Server, which executes the batch text and returns its results.
                        default: odpowiedz.Done(0xFD, 0, 0, 0); break;          // SQL batch and the rest
                    }
                    Wyslij(odpowiedz.ToArray());
                }
            }
            catch (Exception e) when (e is IOException or EndOfStreamException or SocketException or ObjectDisposedException) { }
    }

    /// <summary>Reads the packets of one message: 8-byte header, status bit 0x01 on the last one.</summary>
    (byte Typ, byte[] Dane) CzytajKomunikat()
    {
        var dane = new MemoryStream();
        var naglowek = new byte[8];
        do
        {
            strumien.ReadExactly(naglowek);
            var tresc = new byte[((naglowek[2] << 8) | naglowek[3]) - 8];
            strumien.ReadExactly(tresc);
            dane.Write(tresc);
        } while ((naglowek[1] & 0x01) == 0);
        return (naglowek[0], dane.ToArray());
    }

    void Wyslij(byte[] dane)
    {
        for (int od = 0; ; od += RozmiarPakietu - 8)
        {
            int n = Math.Min(RozmiarPakietu - 8, dane.Length - od);
            bool ostatni = od + n >= dane.Length;
            var pakiet = new byte[n + 8];
            pakiet[0] = 0x04;
            pakiet[1] = (byte)(ostatni ? 0x01 : 0x00);
            pakiet[2] = (byte)((n + 8) >> 8);
            pakiet[3] = (byte)(n + 8);
            pakiet[5] = 0x34; // spid
            pakiet[6] = ++numerPakietu;
            Array.Copy(dane, od, pakiet, 8, n);
            strumien.Write(pakiet);
            if (ostatni) return;
        }
    }

    /// <summary>Option table (token, offset, length), then VERSION 15.0.2000, ENCRYPTION not supported,
    /// INSTOPT 0, THREADID empty, MARS off.</summary>
    static readonly byte[] Prelogin =
    [
        0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
        15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00,
    ];

    /// <summary>Any login is accepted: collation, packet size, LOGINACK for TDS 7.4, DONE.</summary>
    static void Zaloguj(Tokeny w)
    {
        // Any user and password are accepted here, unlike SQL Server, which refuses a login with a
        // wrong user or password.
        w.Bajt(0xE3); w.UShort(8); w.Bajt(7); w.Bajt(5); w.Bajty(Sortowanie); w.Bajt(0);
        w.Bajt(0xE3); w.UShort(19); w.Bajt(4); w.BVarChar("4096"); w.BVarChar("4096");
        const string program = "Microsoft SQL Server";
        w.Bajt(0xAD); w.UShort(1 + 4 + 1 + 2 * program.Length + 4); w.Bajt(1);
        w.Bajty([0x74, 0x00, 0x00, 0x04]); w.BVarChar(program); w.Bajty([15, 0, 0x07, 0xD0]);
        w.Done(0xFD, 0, 0, 0);
    }

    void WykonajRpc(byte[] dane, Tokeny w)
    {
        var c = new Czytnik(dane) { Poz = BitConverter.ToInt32(dane, 0) }; // past ALL_HEADERS
        int dlugosc = c.UShort();
        string nazwa = dlugosc == 0xFFFF ? $"procedura nr {c.UShort()}" : c.Utf16(dlugosc);
        nazwa = nazwa.Replace("[", "").Replace("]", "").Split('.')[^1];
        c.UShort(); // option flags
        var parametry = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        try
        {
            while (c.Poz < dane.Length && dane[c.Poz] is not (0xFF or 0x80)) // 0xFF/0x80: next RPC of a batch
            {
                string parametr = c.Utf16(c.Bajt());
                byte status = c.Bajt();
                object wartosc = c.Wartosc();
                parametry[parametr] = (status & 0x02) != 0 ? DBNull.Value : wartosc; // 0x02: default value
            }
            foreach (var wynik in baza.Wykonaj(nazwa, parametry))
                ZapiszWynik(w, wynik);
            // The return status is always 0 here, unlike SQL Server, which sends the value the
            // procedure returns.
            w.Bajt(0x79); w.Int(0); // RETURNSTATUS
            w.Done(0xFE, 0, 0xE0, 0);
        }
        catch (Exception e) // a failed procedure or a request it cannot read: the connection stays usable
        {
            w.Blad(e is BladSerwera b ? b.Numer : 50000, e.Message, nazwa);
            w.Done(0xFE, 0x0002, 0xE0, 0);
        }
    }

    static void ZapiszWynik(Tokeny w, Wynik wynik)
    {
        w.Bajt(0x81); w.UShort(wynik.Kolumny.Count); // COLMETADATA
        foreach (var (nazwa, typ) in wynik.Kolumny)
        {
            w.Int(0); w.UShort(0x0001); // user type, nullable
            switch (typ)
            {
                case 'b': w.Bajty([0x26, 1]); break;
                case 'i': w.Bajty([0x26, 4]); break;
                case 'l': w.Bajty([0x26, 8]); break;
                case 'f': w.Bajty([0x6D, 8]); break;
                default: w.Bajt(0xE7); w.UShort(8000); w.Bajty(Sortowanie); break;
            }
            w.BVarChar(nazwa);
        }
        foreach (var wiersz in wynik.Wiersze)
        {
            w.Bajt(0xD1); // ROW
            for (int i = 0; i < wiersz.Length; i++)
            {
                object v = wiersz[i];
                char typ = wynik.Kolumny[i].Typ;
                if (v is DBNull) { if (typ == 's') w.UShort(0xFFFF); else w.Bajt(0); continue; }
                switch (typ)
                {
                    case 'b': w.Bajt(1); w.Bajt(Convert.ToByte(v)); break;
                    case 'i': w.Bajt(4); w.Int(Convert.ToInt32(v)); break;
                    case 'l': w.Bajt(8); w.Bajty(BitConverter.GetBytes(Convert.ToInt64(v))); break;
                    case 'f': w.Bajt(8); w.Bajty(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                    default:
                        string s = Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
                        // Text is cut to 4000 characters, the size announced as nvarchar(4000) in
                        // the column metadata, while SQL Server sends a longer nvarchar(max) value
                        // whole.
                        var bajty = Encoding.Unicode.GetBytes(s.Length > 4000 ? s[..4000] : s);
                        w.UShort(bajty.Length); w.Bajty(bajty); break;
                }
            }
        }
        w.Done(0xFF, 0x0010, 0xC1, wynik.Wiersze.Count); // DONEINPROC with the row count
    }

    /// <summary>Writes tokens (little-endian) of a server reply.</summary>
    sealed class Tokeny
    {
        readonly MemoryStream bufor = new();
        public void Bajt(byte b) => bufor.WriteByte(b);
        public void Bajty(byte[] b) => bufor.Write(b);
        public void UShort(int v) => Bajty(BitConverter.GetBytes((ushort)v));
        public void Int(int v) => Bajty(BitConverter.GetBytes(v));
        public void BVarChar(string s) { Bajt((byte)s.Length); Bajty(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { UShort(s.Length); Bajty(Encoding.Unicode.GetBytes(s)); }
        public void Done(byte token, int status, int polecenie, long wiersze)
        {
            Bajt(token); UShort(status); UShort(polecenie); Bajty(BitConverter.GetBytes(wiersze));
        }
        public void Blad(int numer, string komunikat, string procedura)
        {
            const string serwer = "KaPeR";
            komunikat = komunikat.Length > 4000 ? komunikat[..4000] : komunikat;
            procedura = procedura.Length > 128 ? procedura[..128] : procedura;
            Bajt(0xAA);
            UShort(4 + 1 + 1 + 2 + 2 * komunikat.Length + 1 + 2 * serwer.Length + 1 + 2 * procedura.Length + 4);
            // State and class are fixed at 1 and 16 for every error, unlike SQL Server, which
            // sends the state and severity of the error raised.
            Int(numer); Bajt(1); Bajt(16); // state, class
            UsVarChar(komunikat); BVarChar(serwer); BVarChar(procedura); Int(1);
        }
        public byte[] ToArray() => bufor.ToArray();
    }

    /// <summary>Reads an RPC request: names, TYPE_INFO and values of the parameters.</summary>
    sealed class Czytnik(byte[] dane)
    {
        public int Poz;
        public byte Bajt() => dane[Poz++];
        public int UShort() { Poz += 2; return BitConverter.ToUInt16(dane, Poz - 2); }
        public int Int() { Poz += 4; return BitConverter.ToInt32(dane, Poz - 4); }
        public byte[] Bajty(int n) { Poz += n; return dane[(Poz - n)..Poz]; }
        public string Utf16(int znaki) => Encoding.Unicode.GetString(Bajty(2 * znaki));

        /// <summary>TYPE_INFO and the value after it, as a value SQLite can bind (DBNull for NULL).</summary>
        public object Wartosc()
        {
            byte typ = Bajt();
            switch (typ)
            {
                case 0x26 or 0x6D or 0x24 or 0x68 or 0x6E or 0x6F: // INTN FLTN GUIDN BITN MONEYN DATETIMN: max length, length, bytes
                    Bajt();
                    return Staly(typ, Bajt());
                case 0x6A or 0x6C: // DECIMALN, NUMERICN: max length, precision, scale; value: length, sign, magnitude
                {
                    Poz += 2;
                    int skala = Bajt(), n = Bajt();
                    if (n == 0) return DBNull.Value;
                    var b = Bajty(n);
                    // A decimal or numeric parameter becomes a double here, so digits beyond
                    // double precision are lost, unlike SQL Server, which keeps the exact decimal
                    // value.
                    double v = (double)new System.Numerics.BigInteger(b.AsSpan(1), isUnsigned: true) / Math.Pow(10, skala);
                    return b[0] == 1 ? v : -v;
                }
                case 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD: // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
                {
                    int max = UShort();
                    if (typ is not (0xA5 or 0xAD)) Poz += 5; // collation
                    if (max == 0xFFFF) return Tekst(typ, Plp());
                    int n = UShort();
                    return Tekst(typ, n == 0xFFFF ? null : Bajty(n));
                }
                case 0x23 or 0x63 or 0x22: // TEXT, NTEXT, IMAGE
                {
                    Int();
                    if (typ != 0x22) Poz += 5;
                    int n = Int();
                    return Tekst(typ, n == -1 ? null : Bajty(n));
                }
                default: // fixed length: NULL, TINYINT, BIT, SMALLINT, INT, BIGINT, REAL, FLOAT, (SMALL)MONEY, (SMALL)DATETIME
                    int dlugosc = typ switch
                    {
                        0x1F => 0, 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3B or 0x7A or 0x3A => 4, 0x7F or 0x3E or 0x3C or 0x3D => 8,
                        _ => throw new NotSupportedException($"Nieobsługiwany typ parametru 0x{typ:X2}."),
                    };
                    return Staly(typ switch { 0x3B or 0x3E => 0x6D, 0x3C or 0x7A => 0x6E, 0x3A or 0x3D => 0x6F, _ => 0x26 }, dlugosc);
            }
        }

        object Staly(int typ, int n)
        {
            if (n == 0) return DBNull.Value;
            var b = Bajty(n);
            if (typ == 0x24) return new Guid(b).ToString();
            if (typ == 0x6D) return n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            if (typ == 0x6E) return (n == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000.0;
            if (typ == 0x6F) // days since 1900-01-01 and 1/300 s, or days and minutes
                return (n == 8 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(BitConverter.ToUInt32(b, 4) / 0.3)
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))).ToString("yyyy-MM-dd HH:mm:ss.fff");
            return n switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
        }

        /// <summary>A value in chunks (max length 0xFFFF): total length (~0 = NULL), chunks, a zero chunk.</summary>
        byte[]? Plp()
        {
            long calosc = BitConverter.ToInt64(Bajty(8));
            if (calosc == -1) return null;
            var m = new MemoryStream();
            for (int n; (n = Int()) != 0;) m.Write(Bajty(n));
            return m.ToArray();
        }

        static object Tekst(byte typ, byte[]? b) => b == null ? DBNull.Value : typ switch
        {
            0xA7 or 0xAF or 0x23 => Cp1250.GetString(b),
            0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(b),
            _ => b,
        };
    }
}
