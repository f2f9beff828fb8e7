/*
 * Static helpers for text and bytes in an importer: parsing strings into typed values with
 * fallbacks, hex, hashing, Base64, splitting and formatting text, and editing the executable's
 * configuration file. A group of encoding methods works as a chain: a byte order mark check comes
 * first, then the XML declaration of the parsed document, then a caller-supplied default, and the
 * chosen Encoding is used to decode bytes or strip their preamble. Script text is split into
 * batches on lines holding a GO separator, and e-mail addresses are validated or extracted. The
 * regex patterns come from app settings with built-in defaults and are cached in static fields the
 * first time they are read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace ImporterMeldaFen.Common.Helpers
{
    /// <summary>
    /// The class keeps no state apart from the lazily filled static caches declared below: each
    /// field starts null and is set by its property on first read, so later reads reuse the same
    /// pattern string, Regex object or character array.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The "N" format writes the 32 hex digits of a Guid with no hyphens or braces.
        /// </summary>
        public const string ShortestGuidFormat = "N";
        static string splitGssRegexPattern = null;
        static Regex splitGssRegex = null;
        static string emailRegexPattern = null;
        static string validateEmailRegexPattern = null;
        static Regex validateEmailRegex = null;
        static string extractEmailsRegexPattern = null;
        static Regex extractEmailsRegex = null;
        static char[] invisibleCharacters = null;

        public static string GetNewGuidInShortestFormat()
        {
            // Returns 32 characters, with a new value on every call.
            return Guid.NewGuid().ToString(ShortestGuidFormat);
        }

        /// <summary>
        /// Invalid Base64 text makes Convert throw a FormatException, which is not caught here;
        /// bytes above 0x7F have no ASCII character, and the ASCII decoder turns them into '?'.
        /// </summary>
        public static string DecodeFromBase64ToASCII(string encodedData)
        {
            return
                Encoding.ASCII.GetString(Convert.FromBase64String(encodedData));
        }

        /// <summary>
        /// Builds a one-line debug text rather than real JSON: {"a": 1, "b": "x"} becomes {a = "1";
        /// b = "x"}, values are written through their ToString and nothing is escaped, and a null
        /// or empty dictionary gives an empty string.
        /// </summary>
        public static string GetSimpleJson(Dictionary<string, object> dictionary)
        {
            StringBuilder builder = new StringBuilder();

            if ((dictionary != null) && dictionary.Any())
            {
                string separator = @"; ";
                builder.Append(@"{");

                foreach (var keyValuePair in dictionary)
                {
                    builder.AppendFormat(@"{0} = ""{1}""{2}", keyValuePair.Key,
                        keyValuePair.Value, separator);
                }

                // Each pair is followed by the separator, so the one after the last pair is cut
                // off before the closing brace is added.
                builder.Remove((builder.Length - separator.Length),
                    separator.Length);

                builder.Append(@"}");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Uses Char.IsWhiteSpace, so Unicode spaces, tabs and line breaks all count; null or empty
        /// text returns false.
        /// </summary>
        public static bool ContainsWhiteSpaceCharacter(string text)
        {
            bool containsWhiteSpaceCharacter = false;

            if (!((text == null) || (text.Length == 0)))
            {
                for (int i = 0; i < text.Length; i++)
                {
                    if (Char.IsWhiteSpace(text, i))
                    {
                        containsWhiteSpaceCharacter = true;
                        break;
                    }
                }
            }

            return containsWhiteSpaceCharacter;
        }

        /// <summary>
        /// Quotes a value so it can sit in a connection string: empty or null gives "" (two quote
        /// marks), a value starting with a double quote is wrapped in single quotes, and a value
        /// that starts with a single quote or holds a semicolon or whitespace is wrapped in double
        /// quotes with inner double quotes doubled; for example 'x"y becomes "'x""y" and a b
        /// becomes "a b".
        /// </summary>
        public static string GetSafeConnectionStringValue(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return ("\"\"");
            }

            // This test comes first, so a value starting with a double quote is wrapped in single
            // quotes even when it also holds a semicolon or spaces; its inner quotes are left as
            // they are.
            if (value.StartsWith("\""))
            {
                return string.Format("'{0}'", value);
            }
            else if (value.StartsWith("'") ||
                value.Contains(';') ||
                ContainsWhiteSpaceCharacter(value))
            {
                return string.Format("\"{0}\"", value.Replace("\"", "\"\""));
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Joins values as text, skipping any that format to null or empty: Join(", ", new object[]
        /// { 1, null, "", 2 }) gives "1, 2". The values are enumerated once and separator must not
        /// be null.
        /// </summary>
        public static string Join<T>(string separator, IEnumerable<T> values)
        {
            StringBuilder result = new StringBuilder();
            string valueText;

            foreach (T value in values)
            {
                valueText = string.Format("{0}", value);

                if (!string.IsNullOrEmpty(valueText))
                {
                    result.AppendFormat("{0}{1}", valueText, separator);
                }
            }

            // Every kept value has at least one character and is followed by the separator, so a
            // builder no longer than the separator means nothing was kept.
            if (result.Length <= separator.Length)
            {
                return string.Empty;
            }

            // Drops the separator appended after the last kept value.
            return (result.ToString(0, (result.Length - separator.Length)));
        }

        /// <summary>
        /// Strips trailing punctuation and blanks so a message can be placed inside a longer
        /// sentence: "Failed.; " becomes "Failed"; null and empty text are returned as given.
        /// </summary>
        public static string TrimEndOfErrorMessage(string errorMessage)
        {
            if (!string.IsNullOrEmpty(errorMessage))
            {
                return (errorMessage.TrimEnd('.', ';', ',', '!', ' ', '\t'));
            }

            return errorMessage;
        }

        /// <summary>
        /// Splits on blanks, tabs, line breaks and the punctuation , ; . : and drops empty pieces,
        /// so "one, two.three" gives one, two and three.
        /// </summary>
        public static string[] SplitSimpleWords(this string input)
        {
            return (input.Split(new string[] { " ", ",", ";", ".", ":", "\t",
                Environment.NewLine, "\n", "\r" },
                StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Same as SplitSimpleWords except that the period is not a separator, so "J.Smith,
        /// A.Brown" keeps J.Smith and A.Brown whole.
        /// </summary>
        public static string[] SplitSimpleNames(this string input)
        {
            return (input.Split(new string[] { " ", ",", ";", ":", "\t",
                Environment.NewLine, "\n", "\r" },
                StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Splits only on blanks, tabs and line breaks, so commas, periods and semicolons stay
        /// inside each name; a file name that itself holds a space is split in two.
        /// </summary>
        public static string[] SplitSimpleFileNames(this string input)
        {
            return (input.Split(new string[] { " ", "\t",
                Environment.NewLine, "\n", "\r" },
                StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Opens the configuration file of the executable that started the process, for the setters
        /// below to change and save. A null entry assembly or any exception gives null, which
        /// callers treat as failure.
        /// </summary>
        static System.Configuration.Configuration GetOpennedExeConfiguration()
        {
            System.Configuration.Configuration configuration = null;

            try
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();

                if (entryAssembly != null)
                {
                    string executableName = entryAssembly.Location;

                    configuration = ConfigurationManager.
                        OpenExeConfiguration(executableName);
                }
            }
            catch (Exception)
            {
            }

            return configuration;
        }

        /// <summary>
        /// Replaces the provider and the text of an existing named connection string in the
        /// executable's configuration file, building the text with string.Format(format, args). It
        /// returns true only after the save; a key with no entry leaves connectionStringSettings
        /// null, and the exception that follows is caught, giving false.
        /// </summary>
        public static bool SetExeConnectionString(string key, string providerName,
            string format, params object[] args)
        {
            bool returnValue = false;

            try
            {
                System.Configuration.Configuration configuration =
                    GetOpennedExeConfiguration();

                if (configuration != null)
                {
                    ConnectionStringsSection connectionStringsSection =
                        configuration.ConnectionStrings;

                    ConnectionStringSettings connectionStringSettings =
                        connectionStringsSection.ConnectionStrings[key];

                    connectionStringSettings.ProviderName = providerName;
                    connectionStringSettings.ConnectionString =
                        string.Format(format, args);
                    // The save writes to disk; refreshing the section afterwards makes later
                    // ConfigurationManager.ConnectionStrings reads load the new value rather than
                    // the copy cached at startup.
                    configuration.Save();
                    ConfigurationManager.RefreshSection("connectionStrings");
                    returnValue = true;
                }
            }
            catch (Exception)
            {
            }

            return returnValue;
        }

        /// <summary>
        /// Writes one appSettings key to the executable's configuration file and reloads that
        /// section, so ConfigurationManager.AppSettings sees the new value straight away. An empty
        /// key, a missing configuration or any exception returns false.
        /// </summary>
        public static bool SetConfigurationAppSettingsValue(string key, 
            string value)
        {
            bool returnValue = false;

            if (!string.IsNullOrEmpty(key))
            {
                try
                {
                    System.Configuration.Configuration configuration =
                        GetOpennedExeConfiguration();

                    if (configuration != null)
                    {
                        AppSettingsSection appSettingsSection = configuration.
                            AppSettings;

                        // Removing first means the saved file holds one entry for the key,
                        // carrying only the new value, whether or not the key was there before.
                        appSettingsSection.Settings.Remove(key);
                        appSettingsSection.Settings.Add(key, value);
                        configuration.Save();
                        ConfigurationManager.RefreshSection("appSettings");
                        returnValue = true;
                    }
                }
                catch(Exception)
                {
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns 2 * size uppercase hex characters from a cryptographic random generator, so size
        /// 16 yields 32 characters; zero or negative size throws.
        /// </summary>
        public static string GetRandomHexString(int size)
        {
            if (size <= 0)
            {
                throw new ArgumentOutOfRangeException("size");
            }

            byte[] randomBytes = new byte[size];

            RandomNumberGenerator.Create().GetBytes(randomBytes);

            return ToHexString(randomBytes);
        }

        /// <summary>
        /// Hashes the stream from its current position to its end and returns the digest as
        /// uppercase hex; with SHA1 that is 20 bytes, so 40 characters.
        /// </summary>
        public static string GetHash(Stream stream)
        {
            using (HashAlgorithm hashAlgorithm = GetHashAlgorithm())
            {
                byte[] hashed = hashAlgorithm.ComputeHash(stream);

                return ToHexString(hashed);
            }
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream so byte arrays and streams share one hashing path and
        /// produce the same text for the same content.
        /// </summary>
        public static string GetHash(byte[] buffer)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                return GetHash(stream);
            }
        }

        /// <summary>
        /// The algorithm is chosen by name, so every GetHash overload changes together if this name
        /// changes.
        /// </summary>
        static HashAlgorithm GetHashAlgorithm()
        {
            return HashAlgorithm.Create("SHA1");
        }

        /// <summary>
        /// Two uppercase digits per byte with no separators: { 0x0A, 0xFF } becomes "0AFF".
        /// FromHexString reverses this.
        /// </summary>
        public static string ToHexString(byte[] bytes)
        {
            return string.Concat((Array.ConvertAll(bytes,
                (byte b) => { return b.ToString("X2"); }))); 
        }

        /// <summary>
        /// Parses pairs of hex digits in either case: "0aFF" gives { 0x0A, 0xFF }. Odd length or a
        /// pair that is not hex throws ArgumentException naming the text parameter.
        /// </summary>
        public static byte[] FromHexString(string text)
        {
            if ((text.Length % 2) != 0)
            {
                throw new ArgumentException(string.Format(
                    "Hex string '{0}' length is not a multiple of 2", text), "text");
            }

            byte[] result = new byte[text.Length / 2];

            for (int i = 0; i < result.Length; i++)
            {
                // i << 1 is i * 2, the start of the pair for byte i; with "0aFF" and i = 1 that is
                // Substring(2, 2), "FF".
                if (!byte.TryParse(text.Substring(i << 1, 2), 
                    System.Globalization.NumberStyles.HexNumber, null, 
                    out result[i]))
                {
                    throw new ArgumentException(string.Format(
                        "{0} is not a hex string", text), "text");
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the encoding of a seekable stream of XML bytes. It first checks the first four
        /// bytes for a byte order mark and, only when none is found, reads streamLength bytes and
        /// parses them as XML to read the declared encoding. A stream that is not seekable, or is
        /// shorter than four bytes, is not read at all and gets the default.
        /// </summary>
        internal static Encoding DetectEncoding(Stream stream, 
            int streamLength, Encoding defaultEncoding)
        {
            Encoding encoding = defaultEncoding;

            if (stream != null && stream.CanSeek && streamLength >= 4)
            {
                byte[] binaryDataBegin = new byte[4];

                // Reading starts at the current position, but each Seek below moves back to the
                // start, so the caller gets the stream rewound once a check has run.
                stream.Read(binaryDataBegin, 0, 4);
                // Passing null as the default makes a null result mean that no byte order mark was
                // found, which starts the slower XML path.
                encoding = DetectEncodingFromBinaryDataBegin(binaryDataBegin, 
                    null);
                stream.Seek(0, SeekOrigin.Begin);

                if (encoding == null)
                {
                    byte[] xmlBinaryData = new byte[streamLength];

                    stream.Read(xmlBinaryData, 0, streamLength);
                    encoding = DetectEncodingFromXmlBinaryData(xmlBinaryData, 
                        defaultEncoding);
                    stream.Seek(0, SeekOrigin.Begin);
                }
            }

            return encoding;
        }

        /// <summary>
        /// Same two steps for bytes in memory: a byte order mark wins, otherwise the XML
        /// declaration, otherwise defaultEncoding. Non-XML data without a mark gets the default
        /// because the parse fails.
        /// </summary>
        internal static Encoding DetectEncoding(byte[] binaryData,
            Encoding defaultEncoding)
        {
            Encoding encoding = DetectEncodingFromBinaryDataBegin(binaryData, 
                null);

            if (encoding == null)
            {
                encoding = DetectEncodingFromXmlBinaryData(binaryData, 
                    defaultEncoding);
            }

            return encoding;
        }

        /// <summary>
        /// Maps a leading byte order mark to an encoder that writes the same mark and throws on
        /// invalid bytes; arrays shorter than four bytes, or with no known mark, return
        /// defaultEncoding.
        /// </summary>
        internal static Encoding DetectEncodingFromBinaryDataBegin(
            byte[] binaryDataBegin, Encoding defaultEncoding)
        {
            Encoding encoding = defaultEncoding;
            bool detected = (binaryDataBegin != null &&
                binaryDataBegin.Length >= 4);

            if (detected)
            {
                if ((binaryDataBegin[0] == 0x00 && binaryDataBegin[1] == 0x00 &&
                    binaryDataBegin[2] == 0xFE && binaryDataBegin[3] == 0xFF))
                {
                    encoding = new UTF32Encoding(true, true, true);
                }
                else if ((binaryDataBegin[0] == 0xFF &&
                    binaryDataBegin[1] == 0xFE && binaryDataBegin[2] == 0x00 &&
                    binaryDataBegin[3] == 0x00))
                {
                    encoding = new UTF32Encoding(false, true, true);
                }
                else if ((binaryDataBegin[0] == 0xFE &&
                    binaryDataBegin[1] == 0xFF))
                {
                    encoding = new UnicodeEncoding(true, true, true);
                }
                else if ((binaryDataBegin[0] == 0xFF &&
                    binaryDataBegin[1] == 0xFE))
                {
                    encoding = new UnicodeEncoding(false, true, true);
                }
                else if ((binaryDataBegin[0] == 0xEF &&
                    binaryDataBegin[1] == 0xBB && binaryDataBegin[2] == 0xBF))
                {
                    encoding = new UTF8Encoding(true, true);
                }
            }

            return encoding;
        }

        /// <summary>
        /// Parses the bytes as XML and takes the encoding named in its declaration; any failure in
        /// loading or reading keeps defaultEncoding.
        /// </summary>
        internal static Encoding DetectEncodingFromXmlBinaryData(
            byte[] xmlBinaryData, Encoding defaultEncoding)
        {
            Encoding encoding = defaultEncoding;

            try
            {
                XmlDocument xmlDocument = GetXmlDocumentFromXmlBinaryData(
                    xmlBinaryData);

                encoding = DetectEncodingFromXmlDocument(xmlDocument, 
                    defaultEncoding);
            }
            catch (Exception)
            {
            }

            return encoding;
        }

        /// <summary>
        /// Same as DetectEncodingFromXmlBinaryData, but it loads straight from a stream, which is
        /// read from its current position and left wherever the loader stops.
        /// </summary>
        internal static Encoding DetectEncodingFromXmlDocumentStream(
            Stream xmlDocumentStream, Encoding defaultEncoding)
        {
            Encoding encoding = defaultEncoding;

            try
            {
                XmlDocument xmlDocument = GetXmlDocumentFromXmlDocumentStream(
                    xmlDocumentStream);

                encoding = DetectEncodingFromXmlDocument(xmlDocument,
                    defaultEncoding);
            }
            catch (Exception)
            {
            }

            return encoding;
        }

        /// <summary>
        /// Only a declaration that is the document's first node is used. Any failure, such as a
        /// null document or an encoding name that Encoding.GetEncoding does not know, is caught and
        /// keeps defaultEncoding.
        /// </summary>
        internal static Encoding DetectEncodingFromXmlDocument(
            XmlDocument xmlDocument, Encoding defaultEncoding)
        {
            Encoding encoding = defaultEncoding;

            try
            {
                if (xmlDocument.FirstChild.NodeType ==
                    XmlNodeType.XmlDeclaration)
                {
                    XmlDeclaration xmlDeclaration =
                        (XmlDeclaration)xmlDocument.FirstChild;

                    encoding = Encoding.GetEncoding(xmlDeclaration.Encoding);
                }
            }
            catch (Exception)
            {
            }

            return encoding;
        }

        /// <summary>
        /// Returns null for bytes that cannot be loaded as XML, because failures are caught here
        /// and in the stream loader.
        /// </summary>
        public static XmlDocument GetXmlDocumentFromXmlBinaryData(
            byte[] xmlBinaryData)
        {
            XmlDocument xmlDocument = null;

            try
            {
                using (MemoryStream xmlMemoryStream = new MemoryStream(
                    xmlBinaryData))
                {
                    xmlDocument = GetXmlDocumentFromXmlDocumentStream
                        (xmlMemoryStream);
                }
            }
            catch (Exception)
            {
            }

            return xmlDocument;
        }

        /// <summary>
        /// Loads a whole XML document and returns null on any failure instead of throwing, so
        /// callers must check for null.
        /// </summary>
        public static XmlDocument GetXmlDocumentFromXmlDocumentStream(
            Stream xmlDocumentStream)
        {
            XmlDocument xmlDocument = null;

            try
            {
                xmlDocument = new XmlDocument();
                // With no resolver the loader fetches no external DTDs or entities while parsing.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(xmlDocumentStream);
            }
            catch (Exception)
            {
                xmlDocument = null;
            }

            return xmlDocument;
        }

        /// <summary>
        /// Shortcut that decodes with detection turned on and the byte order mark stripped; the
        /// encoding found is passed back through the ref parameter.
        /// </summary>
        public static string GetEncodedString(byte[] encodedStringBytes,
            Encoding defaultEncoding, ref Encoding encoding)
        {
            return (GetEncodedString(encodedStringBytes, ref encoding, true,
                defaultEncoding, true));
        }

        /// <summary>
        /// Decodes bytes to text. When detection is on and the caller passed no encoding, one is
        /// found by DetectEncoding, falling back to defaultEncoding or ASCII, and is written back
        /// through ref so the caller learns which was used. Null bytes return null.
        /// </summary>
        public static string GetEncodedString(byte[] encodedStringBytes,
            ref Encoding encoding, bool detectEncoding,
            Encoding defaultEncoding, bool stripBomIfExist)
        {
            string encodedString = null;

            if (encodedStringBytes != null)
            {
                if (detectEncoding && encoding == null)
                {
                    encoding = DetectEncoding(encodedStringBytes,
                        (defaultEncoding ?? Encoding.ASCII));
                }

                if (stripBomIfExist)
                {
                    byte[] byteOrderMarkBytes = encoding.GetPreamble();

                    // Skips the encoding's preamble only if the bytes really start with it; an
                    // encoding with no preamble never matches, so the whole array is decoded
                    // below.
                    if (encodedStringBytes.StartsWith(byteOrderMarkBytes))
                    {
                        encodedString = encoding.GetString(encodedStringBytes,
                            byteOrderMarkBytes.Length,
                            (encodedStringBytes.Length -
                            byteOrderMarkBytes.Length));
                    }
                }

                // Reached both when no mark was stripped and when stripping was not asked for.
                if (encodedString == null)
                {
                    encodedString = encoding.GetString(encodedStringBytes);
                }
            }

            return encodedString;
        }

        /// <summary>
        /// Byte-array prefix test: an empty or null prefix, a null array or an array shorter than
        /// the prefix all return false; otherwise it compares byte by byte and stops at the first
        /// difference.
        /// </summary>
        public static bool StartsWith(this byte[] encodedStringBytes,
            byte[] byteOrderMarkOfEncoding)
        {
            bool startsWith = false;

            if (encodedStringBytes != null &&
                byteOrderMarkOfEncoding != null &&
                byteOrderMarkOfEncoding.Length > 0 &&
                encodedStringBytes.Length >= byteOrderMarkOfEncoding.Length)
            {
                startsWith = true;
                for (int i = 0; i < byteOrderMarkOfEncoding.Length; i++)
                {
                    if (encodedStringBytes[i] != byteOrderMarkOfEncoding[i])
                    {
                        startsWith = false;
                        break;
                    }
                }
            }

            return startsWith;
        }

        /// <summary>
        /// Shortcut that detects the encoding and strips its byte order mark if present.
        /// </summary>
        public static byte[] EnsureEncodedStringBytes(
            byte[] encodedStringBytes, Encoding defaultEncoding)
        {
            return (EnsureEncodedStringBytes(encodedStringBytes, null, true,
                defaultEncoding, true));
        }

        /// <summary>
        /// Returns the bytes without the encoding's preamble when they start with it; otherwise the
        /// same array instance comes back, and when a mark is stripped a new shorter array is made.
        /// The encoding is found as in GetEncodedString but is not returned to the caller.
        /// </summary>
        public static byte[] EnsureEncodedStringBytes(byte[] encodedStringBytes,
            Encoding encoding, bool detectEncoding, Encoding defaultEncoding,
            bool stripBomIfExist)
        {
            byte[] returnedEncodedStringBytes = null;

            if (encodedStringBytes != null)
            {
                if (detectEncoding && encoding == null)
                {
                    encoding = DetectEncoding(encodedStringBytes,
                        (defaultEncoding ?? Encoding.ASCII));
                }

                returnedEncodedStringBytes = encodedStringBytes;

                if (stripBomIfExist)
                {
                    byte[] byteOrderMarkBytes = encoding.GetPreamble();

                    if (byteOrderMarkBytes != null &&
                        byteOrderMarkBytes.Length > 0 &&
                        byteOrderMarkBytes.Length <= returnedEncodedStringBytes.Length)
                    {
                        bool hasByteOrderMarker = true;

                        for (int i = 0; i < byteOrderMarkBytes.Length; i++)
                        {
                            if (byteOrderMarkBytes[i] !=
                                returnedEncodedStringBytes[i])
                            {
                                hasByteOrderMarker = false;
                                break;
                            }
                        }

                        if (hasByteOrderMarker)
                        {
                            // For a UTF-8 mark EF BB BF, a 10-byte array becomes a new 7-byte
                            // array starting at index 3.
                            returnedEncodedStringBytes =
                                returnedEncodedStringBytes.
                                Skip(byteOrderMarkBytes.Length).
                                ToArray();
                        }
                    }
                }
            }

            return returnedEncodedStringBytes;
        }

        /// <summary>
        /// Null falls back to UTF-8, so the string and stream helpers below encode and decode as
        /// UTF-8 when no encoding is given.
        /// </summary>
        public static Encoding EnsureEncoding(Encoding encoding)
        {
            if (encoding == null)
            {
                encoding = Encoding.UTF8;
            }

            return encoding;
        }

        /// <summary>
        /// Encodes a string, putting the encoding's preamble first when writeBom is set and the
        /// encoding uses more than one byte per character; null text returns null.
        /// </summary>
        public static byte[] GetEncodedStringBytes(string encodedString,
                    Encoding encoding, bool writeBom)
        {
            byte[] encodedStringBytes = null;

            if (encodedString != null)
            {
                encoding = EnsureEncoding(encoding);

                // Single-byte encodings get no mark; multi-byte ones such as UTF-8 and UTF-16 get
                // theirs, for example EF BB BF for UTF-8.
                if (writeBom && !encoding.IsSingleByte)
                {
                    List<byte> encodedStringBytesList = new List<byte>();

                    encodedStringBytesList.AddRange(encoding.GetPreamble());
                    encodedStringBytesList.AddRange(encoding.
                        GetBytes(encodedString));

                    encodedStringBytes = encodedStringBytesList.ToArray();
                }
                else
                {
                    encodedStringBytes = encoding.GetBytes(encodedString);
                }
            }

            return encodedStringBytes;
        }

        /// <summary>
        /// Returns a MemoryStream positioned at 0 that holds the encoded text, or null for null
        /// text.
        /// </summary>
        public static Stream StringToStream(string encodedString,
                    Encoding encoding, bool writeBom)
        {
            Stream stream = null;

            if (encodedString != null)
            {
                stream = new MemoryStream(GetEncodedStringBytes(encodedString,
                    encoding, writeBom));
            }

            return stream;
        }

        /// <summary>
        /// Writes no byte order mark.
        /// </summary>
        public static Stream StringToStream(string encodedString,
                    Encoding encoding)
        {
            return StringToStream(encodedString, encoding, false);
        }

        /// <summary>
        /// UTF-8 through EnsureEncoding, with no byte order mark.
        /// </summary>
        public static Stream StringToStream(string encodedString)
        {
            return StringToStream(encodedString, null, false);
        }

        /// <summary>
        /// Reads the rest of a stream as text. A non-negative start position is set first; a null
        /// one reads from wherever the stream already is. The StreamReader can also switch encoding
        /// when the data begins with a byte order mark.
        /// </summary>
        public static string StreamToString(Stream stream,
                    Encoding encoding, long? streamStartPosition)
        {
            string text = null;

            if (stream != null)
            {
                if (streamStartPosition.HasValue && streamStartPosition >= 0)
                {
                    stream.Position = streamStartPosition.Value;
                }

                // Disposing the StreamReader closes the stream too, so the caller cannot use it
                // afterwards.
                using (StreamReader streamReader = new StreamReader(stream,
                    EnsureEncoding(encoding)))
                {
                    text = streamReader.ReadToEnd();
                }
            }

            return text;
        }

        /// <summary>
        /// Passing 0 rewinds the stream, so the stream must be seekable.
        /// </summary>
        public static string StreamToString(Stream stream, Encoding encoding)
        {
            return StreamToString(stream, encoding, 0);
        }

        /// <summary>
        /// Rewinds and decodes as UTF-8 through EnsureEncoding.
        /// </summary>
        public static string StreamToString(Stream stream)
        {
            return StreamToString(stream, null, 0);
        }

        /// <summary>
        /// Null stays null; DateTime.ToLocalTime treats a value of Unspecified kind as UTC and
        /// returns a value already of Local kind unchanged.
        /// </summary>
        public static DateTime? GetNullableUtcAsLocalTimeValue(DateTime? nullableUtc)
        {
            if (!nullableUtc.HasValue)
            {
                return null;
            }

            return nullableUtc.Value.ToLocalTime();
        }

        /// <summary>
        /// Empty counts as missing here, like null, but whitespace-only text is returned as it is.
        /// </summary>
        public static string GetString(string s, string defaultValue)
        {
            if (!string.IsNullOrEmpty(s))
            {
                return s;
            }

            return defaultValue;
        }

        /// <summary>
        /// The typed getters below all follow one rule: null or empty text, or text TryParse
        /// rejects, gives the default. Numbers parse with the current culture, so GetInt32("12x",
        /// 5) is 5 and GetByte("300", 0) is 0 because 300 does not fit in a byte.
        /// </summary>
        public static bool GetBoolean(string s, bool defaultValue)
        {
            bool returnValue;

            return (!string.IsNullOrEmpty(s) && bool.TryParse(s,
                out returnValue) ? returnValue : defaultValue);
        }

        public static byte GetByte(string s, byte defaultValue)
        {
            byte returnValue;

            return (!string.IsNullOrEmpty(s) && byte.TryParse(s, out returnValue) ? returnValue : defaultValue);
        }

        public static Int16 GetInt16(string s, Int16 defaultValue)
        {
            Int16 returnValue;

            return (!string.IsNullOrEmpty(s) && Int16.TryParse(s, out returnValue) ? returnValue : defaultValue);
        }

        public static Int32 GetInt32(string s, Int32 defaultValue)
        {
            Int32 returnValue;

            return (!string.IsNullOrEmpty(s) && Int32.TryParse(s, out returnValue) ? returnValue : defaultValue);
        }

        public static Int64 GetInt64(string s, Int64 defaultValue)
        {
            Int64 returnValue;

            return (!string.IsNullOrEmpty(s) && Int64.TryParse(s, out returnValue) ? returnValue : defaultValue);
        }

        public static Decimal GetDecimal(string s, Decimal defaultValue)
        {
            Decimal returnValue;

            return (!string.IsNullOrEmpty(s) && Decimal.TryParse(s, out returnValue) ? returnValue : defaultValue);
        }

        public static double GetDouble(string s, double defaultValue)
        {
            double returnValue;

            return (!string.IsNullOrEmpty(s) && Double.TryParse(s, out returnValue) ? returnValue : defaultValue);
        }

        public static float GetSingle(string s, float defaultValue)
        {
            float returnValue;

            return (!string.IsNullOrEmpty(s) && Single.TryParse(s, out returnValue) ? returnValue : defaultValue);
        }

        /// <summary>
        /// The nullable getters follow the same rule but let the fallback itself be null, so a
        /// caller can tell "no value" apart from a parsed zero or false.
        /// </summary>
        public static bool? GetNullableBoolean(string s, bool? defaultValue)
        {
            bool returnValue;

            return (!string.IsNullOrEmpty(s) && bool.TryParse(s,
                out returnValue) ? returnValue : defaultValue);
        }

        public static byte? GetNullableByte(string s, byte? defaultValue)
        {
            byte returnValue;

            return (!string.IsNullOrEmpty(s) && byte.TryParse(s, 
                out returnValue) ? returnValue : defaultValue);
        }

        public static Int16? GetNullableInt16(string s, Int16? defaultValue)
        {
            Int16 returnValue;

            return (!string.IsNullOrEmpty(s) && Int16.TryParse(s, 
                out returnValue) ? returnValue : defaultValue);
        }

        public static Int32? GetNullableInt32(string s, Int32? defaultValue)
        {
            Int32 returnValue;

            return (!string.IsNullOrEmpty(s) && Int32.TryParse(s, 
                out returnValue) ? returnValue : defaultValue);
        }

        public static Int64? GetNullableInt64(string s, Int64? defaultValue)
        {
            Int64 returnValue;

            return (!string.IsNullOrEmpty(s) && Int64.TryParse(s, 
                out returnValue) ? returnValue : defaultValue);
        }

        public static Decimal? GetNullableDecimal(string s, 
            Decimal? defaultValue)
        {
            Decimal returnValue;

            return (!string.IsNullOrEmpty(s) && Decimal.TryParse(s, 
                out returnValue) ? returnValue : defaultValue);
        }

        public static double? GetNullableDouble(string s, double? defaultValue)
        {
            double returnValue;

            return (!string.IsNullOrEmpty(s) && Double.TryParse(s, 
                out returnValue) ? returnValue : defaultValue);
        }

        public static float? GetNullableSingle(string s, float? defaultValue)
        {
            float returnValue;

            return (!string.IsNullOrEmpty(s) && Single.TryParse(s, 
                out returnValue) ? returnValue : defaultValue);
        }

        /// <summary>
        /// Parses with the current culture, and a value with no time part gets midnight.
        /// </summary>
        public static DateTime? GetNullableDateTime(string s, 
            DateTime? defaultValue)
        {
            DateTime returnValue;

            return (!string.IsNullOrEmpty(s) && DateTime.TryParse(s,
                out returnValue) ? returnValue : defaultValue);
        }

        /// <summary>
        /// Makes empty text null so callers only need to check for null.
        /// </summary>
        public static string EmptyToNull(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }

            return null;
        }

        /// <summary>
        /// Trim removes all leading and trailing whitespace, so "  \t " counts as blank, like null
        /// and empty.
        /// </summary>
        public static bool IsNullOrWhiteSpace(string text)
        {
            return (string.IsNullOrEmpty(text) ||
                string.IsNullOrEmpty(text.Trim()));
        }

        public static string WhiteSpaceToNull(string text)
        {
            if (!IsNullOrWhiteSpace(text))
            {
                return text;
            }

            return null;
        }

        /// <summary>
        /// Example: "  abc " becomes "abc" and "   " becomes null.
        /// </summary>
        public static string WhiteSpaceToNullOrTrim(string text)
        {
            if (!IsNullOrWhiteSpace(text))
            {
                return text.Trim();
            }

            return null;
        }

        /// <summary>
        /// The reverse of WhiteSpaceToNullOrTrim: null gives empty and whitespace-only text trims
        /// to empty.
        /// </summary>
        public static string NullToEmptyOrTrim(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                return text.Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// Writes booleans as 1 and 0, not True and False.
        /// </summary>
        public static string ToInvariantCultureNumericString(bool boolValue)
        {
            return (boolValue ? "1" : "0");
        }

        /// <summary>
        /// Formats with the invariant culture so numbers and dates do not follow the machine's
        /// settings: 1.5 is always "1.5", never "1,5". A null object gives an empty string.
        /// </summary>
        public static string ToInvariantCultureString(object objectValue)
        {
            return (string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0}", objectValue));
        }

        /// <summary>
        /// 3723004 milliseconds is 1 h 2 min 3 s and becomes "01:02:03"; the millisecond part is
        /// dropped; null gives an empty string.
        /// </summary>
        public static string ToInvariantCultureTimeSecondsStringFromMiliseconds(int? miliseconds)
        {
            string invariantCultureTimeSecondsString = string.Empty;

            if (miliseconds.HasValue)
            {
                invariantCultureTimeSecondsString =
                    ToInvariantCultureTimeSecondsString(TimeSpan.FromMilliseconds(miliseconds.Value));
            }

            return invariantCultureTimeSecondsString;
        }

        /// <summary>
        /// Writes hh:mm:ss with a "d." prefix only when there are whole days, so 1 day 2 h 3 min 4
        /// s gives "1.02:03:04" and 2 h 3 min 4 s gives "02:03:04". The Days check makes the prefix
        /// a null argument, which formats as nothing.
        /// </summary>
        public static string ToInvariantCultureTimeSecondsString(TimeSpan? value)
        {
            string invariantCultureTimeSecondsString = string.Empty;

            if (value.HasValue)
            {
                TimeSpan timeSpan = value.Value;

                invariantCultureTimeSecondsString =
                  string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "{0}{1:00}:{2:00}:{3:00}",
                    (timeSpan.Days != 0 ?
                        string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.", timeSpan.Days) : null),
                    timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
            }

            return invariantCultureTimeSecondsString;
        }

        /// <summary>
        /// Like ToInvariantCultureTimeSecondsString plus three millisecond digits after another
        /// colon, so 2 h 3 min 4.005 s gives "02:03:04:005".
        /// </summary>
        public static string ToInvariantCultureTimeMilisecondsString(TimeSpan? value)
        {
            string invariantCultureTimeSecondsString = string.Empty;

            if (value.HasValue)
            {
                TimeSpan timeSpan = value.Value;

                invariantCultureTimeSecondsString =
                  string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "{0}{1:00}:{2:00}:{3:00}:{4:000}",
                    (timeSpan.Days != 0 ?
                        string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.", timeSpan.Days) : null),
                    timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
            }

            return invariantCultureTimeSecondsString;
        }

        /// <summary>
        /// The date formatters below write the given layout with the invariant culture and a
        /// 24-hour clock; a null value formats as an empty string.
        /// </summary>
        public static string ToInvariantCultureDateTimeSecondsString(DateTime? value)
        {
            return (string.Format(System.Globalization.CultureInfo.InvariantCulture,
                @"{0:yyyy-MM-dd HH:mm:ss}", value));
        }

        public static string ToInvariantCultureDateTimeMinutesString(DateTime? value)
        {
            return (string.Format(System.Globalization.CultureInfo.InvariantCulture,
                @"{0:yyyy-MM-dd HH:mm}", value));
        }

        /// <summary>
        /// Packs date, time and milliseconds into 17 digits with no separators.
        /// </summary>
        public static string ToInvariantCultureDateTimeNoSeparatorsString(DateTime? value)
        {
            return (string.Format(System.Globalization.CultureInfo.InvariantCulture,
                @"{0:yyyyMMddHHmmssfff}", value));
        }

        public static string ToInvariantCultureDateString(DateTime? value)
        {
            return (string.Format(System.Globalization.CultureInfo.InvariantCulture,
                @"{0:yyyy-MM-dd}", value));
        }

        /// <summary>
        /// The pattern is looked up under the app setting key shown, with the built-in pattern
        /// given as the default, and is kept after the first read. The default matches a whole line
        /// that holds GO, optionally followed by a repeat count and/or a -- comment, together with
        /// its line feed.
        /// </summary>
        internal static string SplitGssRegexPattern
        {
            get
            {
                if (splitGssRegexPattern == null)
                {
                    splitGssRegexPattern = NameValueCollectionExtensions.
                        ConfigurationAppSettings.
                        GetString("Strings.splitGssRegexPattern",
#pragma warning disable 642
                        "^\\s*GO\\s*$\\n?" + // <-- simple GO command
                        "|^\\s*GO\\s+\\d+\\s*$\\n?" + // <-- multiple GO command <count>
                        "|^\\s*GO\\s*--.*$\\n?" + // <-- simple GO, followed by a single line of comment
                        "|^\\s*GO\\s+\\d+\\s*--.*$\\n?"); // <-- multiple GO command <count>, followed by a single line of comment
#pragma warning restore 642
                }

                return splitGssRegexPattern;
            }
        }

        /// <summary>
        /// Multiline makes ^ and $ match at each line, so GO must stand alone on its line;
        /// IgnoreCase also accepts go and Go. A line ending in \r\n still matches, because \s*
        /// takes the \r before $ and \n? takes the line feed.
        /// </summary>
        internal static Regex SplitGssRegex
        {
            get
            {
                if (splitGssRegex == null)
                {
                    splitGssRegex = new Regex(SplitGssRegexPattern,
                        (RegexOptions.IgnoreCase | RegexOptions.Multiline));
                }

                return splitGssRegex;
            }
        }

        /// <summary>
        /// Regex.Split cuts the script at each separator line and, as the pattern has no capture
        /// groups, leaves the separators out. "a\nGO\nb" gives "a\n" and "b". Only empty strings
        /// are dropped, so a batch made only of whitespace is kept, and the repeat count after GO
        /// does not repeat any batch.
        /// </summary>
        public static List<string> SplitGss(string gssBody)
        {
            string[] splittedTokens = SplitGssRegex.Split(gssBody);
            List<string> splittedGssBatches =
                splittedTokens.Where((s => !string.IsNullOrEmpty(s))).ToList<string>();

            return splittedGssBatches;
        }

        /// <summary>
        /// A configurable base pattern with no anchors, shared by the validation and extraction
        /// regexes. Its last part accepts any two letters, because the regexes use IgnoreCase, or
        /// one of the listed longer endings.
        /// </summary>
        internal static string EmailRegexPattern
        {
            get
            {
                if (emailRegexPattern == null)
                {
                    emailRegexPattern = NameValueCollectionExtensions.
                        ConfigurationAppSettings.GetString(
#pragma warning disable 642
                        "Strings.emailRegexPattern",
                        @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\." +
                        @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@" +
                        @"(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+" +
                        @"(?:[A-Z]{2}" +
                        @"|com|org|net|edu|gov|mil|biz|info|mobi" + // <-- generic
                        @"|name|aero|asia|jobs|museum)");
#pragma warning restore 642
                }

                return emailRegexPattern;
            }
        }

        /// <summary>
        /// Anchored at both ends, so the whole input has to be one address.
        /// </summary>
        public static string ValidateEmailRegexPattern
        {
            get
            {
                if (validateEmailRegexPattern == null)
                {
                    validateEmailRegexPattern = string.Format(
#pragma warning disable 642
                        @"^{0}$", EmailRegexPattern);
#pragma warning restore 642
                }

                return validateEmailRegexPattern;
            }
        }

        internal static Regex ValidateEmailRegex
        {
            get
            {
                if (validateEmailRegex == null)
                {
                    validateEmailRegex = new Regex(
                        ValidateEmailRegexPattern, RegexOptions.IgnoreCase);
                }

                return validateEmailRegex;
            }
        }

        public static bool ValidateEmail(string input)
        {
            return ((input != null) && ValidateEmailRegex.Match(input).Success);
        }

        public static string ExtractEmailsRegexPattern
        {
            get
            {
                if (extractEmailsRegexPattern == null)
                {
                    extractEmailsRegexPattern = string.Format(
#pragma warning disable 642
                        @"\b{0}\b", EmailRegexPattern);
#pragma warning restore 642
                }

                return extractEmailsRegexPattern;
            }
        }

        internal static Regex ExtractEmailsRegex
        {
            get
            {
                if (extractEmailsRegex == null)
                {
                    extractEmailsRegex = new Regex(
                        ExtractEmailsRegexPattern, RegexOptions.IgnoreCase);
                }

                return extractEmailsRegex;
            }
        }

        public static string[] ExtractEmails(string input)
        {
            MatchCollection matches = ExtractEmailsRegex.Matches(input);
            string[] emails = new string[matches.Count];
            int i = 0;

            foreach (Match match in matches)
            {
                emails[i++] = match.ToString();
            }

            return emails;
        }

        /// <summary>
        /// Replaces every match of pattern, ignoring case, by comparing upper-cased copies and
        /// copying characters from the original. "abAB" with pattern "ab" and replacement "x" gives
        /// "xx"; an empty pattern or a text with no match returns original as given, and a null
        /// replacement deletes the matches.
        /// </summary>
        public static string IgnoreCaseReplace(this string original,
            string pattern, string replacement)
        {
            if (string.IsNullOrEmpty(pattern))
            {
                return original;
            }
            if (replacement == null)
            {
                replacement = string.Empty;
            }

            int collectStringEndPosition = 0;
            int matchedIndex, replaceStartPosition, beingSearchedPosition;
            int collectStringStartPosition = replaceStartPosition =
              beingSearchedPosition = collectStringEndPosition;
            string originalUpperCase = original.ToUpper();
            string patternUpperCase = pattern.ToUpper();

            // Sizes the buffer for the largest possible growth: at most Length / pattern.Length
            // matches, each adding the length difference. For "abAB", "ab" and "xyz" that is 2 * 1
            // = 2, so 6 chars; a shorter replacement gives a negative figure, which Max clamps to
            // 0.
            int capacity = ((original.Length / pattern.Length) *
              (replacement.Length - pattern.Length));
            char[] newBufferChars = new char[original.Length +
              System.Math.Max(0, capacity)];

            // Each pass copies the unmatched stretch before the match, then the replacement, and
            // resumes searching right after the match, so matches never overlap.
            while ((matchedIndex = originalUpperCase.IndexOf(patternUpperCase,
              beingSearchedPosition)) != (-1))
            {
                for (int i = beingSearchedPosition; i < matchedIndex; i++)
                {
                    newBufferChars[replaceStartPosition++] = original[i];
                }
                for (int i = 0; i < replacement.Length; i++)
                {
                    newBufferChars[replaceStartPosition++] = replacement[i];
                }

                beingSearchedPosition = matchedIndex + pattern.Length;
            }

            // The search position only moves after a match, so 0 here means nothing matched.
            if (beingSearchedPosition == 0)
            {
                return original;
            }

            // Copies the rest after the last match; the result is cut to the written length
            // because the buffer can be larger.
            for (int i = beingSearchedPosition; i < original.Length; i++)
            {
                newBufferChars[replaceStartPosition++] = original[i];
            }

            return (new string(newBufferChars, 0, replaceStartPosition));
        }

        /// <summary>
        /// The builder's starting size defaults to the text length, capped at 4096.
        /// </summary>
        public static string Replace(this string original, string pattern,
            string replacement, StringComparison comparisonType)
        {
            return Replace(original, pattern, replacement, comparisonType, -1);
        }

        /// <summary>
        /// Replaces every occurrence of pattern with the given string comparison. "Hello hello",
        /// "hello", "X" with OrdinalIgnoreCase gives "X X"; an empty pattern returns original
        /// unchanged.
        /// </summary>
        public static string Replace(this string original, string pattern,
            string replacement, StringComparison comparisonType,
            int stringBuilderInitialSize)
        {
            if (string.IsNullOrEmpty(pattern))
            {
                return original;
            }

            int prevIndex = 0;
            int patternLength = pattern.Length;
            int foundIndex = original.IndexOf(pattern, comparisonType);
            StringBuilder sb = new StringBuilder(stringBuilderInitialSize < 0 ?
              Math.Min(4096, original.Length) : stringBuilderInitialSize);

            while (foundIndex >= 0)
            {
                sb.Append(original, prevIndex, foundIndex - prevIndex);
                sb.Append(replacement);

                // Searching resumes after the whole match, so "aaa" with pattern "aa" replaces
                // only once and gives "Xa".
                prevIndex = foundIndex + patternLength;
                foundIndex = original.IndexOf(pattern, prevIndex, comparisonType);
            }

            // Appends what follows the last match, or the whole text when nothing matched.
            sb.Append(original, prevIndex, original.Length - prevIndex);

            return sb.ToString();
        }

        /// <summary>
        /// A fixed list of control and other non-printing characters, built once and shared;
        /// callers get the same array instance each time.
        /// </summary>
        internal static char[] InvisibleCharacters
        {
            get
            {
                if (invisibleCharacters == null)
                {
#pragma warning disable 642
                    invisibleCharacters = new char[]
                    {
                        '\u0001',
                        '\u000B',
                        '\u000C',
                        '\u000E',
                        '\u001C',
                        '\u001D',
                        '\u001F',
                        '\u0081',
                        '\u008D',
                        '\u008F',
                        '\u0090',
                        '\u009D',
                        '\u00A0'
                    };
#pragma warning restore 642
                }

                return invisibleCharacters;
            }
        }

        public static String RemoveInvisibleCharacters(string text)
        {
            // Validate the text parameter.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Declare local variables.
            char[] invisibleCharacters = InvisibleCharacters;
            // pos marks the start of the next stretch to copy; when two listed characters are next
            // to each other, pos equals foundPos, so nothing is added between them.
            int pos = 0;
            // Find the position of the first invisible character.
            int foundPos = text.IndexOfAny(invisibleCharacters, pos);
            // If an invisible character was found, build the new text.
            if (foundPos >= 0)
            {
                // Create a StringBuilder to temporarily hold the new text, then set its initial capacity to the size
                // of the existing to text to prevent the need for asubsequent resizing of its internal buffer.
                StringBuilder sb = new StringBuilder(text.Length);
                // Declare a local variable to be used within the while loop.
                int next;
                // Use a while statement to detect all occurrences of the invisble characters, if any.
                while (foundPos >= 0)
                {
                    // If at least a single character was located before the invisible character, append
                    // all sibsequent characters to the StringBuilder.
                    if (pos < foundPos)
                    {
                        sb.Append(text, pos, (foundPos - pos));
                    }
                    // Get the position of the next character that follows the original invisible character.
                    pos = foundPos + 1;
                    // If necessary, determine the position of the next invisible character.
                    next = (pos < text.Length) ? text.IndexOfAny(invisibleCharacters, pos) : -1;
                    // Set the "found" position to the "next" position, which, in turn, will either exit
                    // the while loop, or start the process again.
                    foundPos = next;
                }
                // Append the last set of valid characters to the StringBuilder, if any.
                if (pos < text.Length)
                {
                    sb.Append(text, pos, (text.Length - pos));
                }
                // Return the new text.
                return sb.ToString();
            }
            // Return the original text if it was valid, but did not contain any invisible characters.
            return text;
        }

        /// <summary>
        /// Null or empty text or prefix gives false, so an empty prefix never counts as present.
        /// </summary>
        public static bool IsTextStartedWithPrefix(string text, string prefix,
            StringComparison comparisonType)
        {
            return (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(prefix) &&
                text.StartsWith(prefix, comparisonType));
        }

        /// <summary>
        /// Matches without regard to case, using the invariant culture.
        /// </summary>
        public static bool IsTextStartedWithPrefix(string text, string prefix)
        {
            return IsTextStartedWithPrefix(text, prefix,
                StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Cuts prefix from the start of text, passed by ref, only when IsTextStartedWithPrefix
        /// accepts it, and reports whether it did: "ID-42" with "id-" becomes "42" and returns
        /// true.
        /// </summary>
        public static bool EnsureRemovePrefix(ref string text, string prefix,
            StringComparison comparisonType)
        {
            bool prefixRemoved = IsTextStartedWithPrefix(text, prefix, comparisonType);

            if (prefixRemoved)
            {
                text = text.Remove(0, prefix.Length);
            }

            return prefixRemoved;
        }

        public static bool EnsureRemovePrefix(ref string text, string prefix)
        {
            return EnsureRemovePrefix(ref text, prefix,
                StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Any exception from Enum.Parse, for null or unknown text or a type that is not an enum,
        /// gives defaultValue. Enum.Parse also accepts numeric text and comma-separated names, so
        /// "99" returns the value 99 even if no member has it.
        /// </summary>
        public static T_Enum GetEnumValue<T_Enum>(string enumString, T_Enum defaultValue, bool ignoreCase)
        {
            try
            {
                return (T_Enum)Enum.Parse(typeof(T_Enum), enumString, ignoreCase);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Ignores case when matching member names.
        /// </summary>
        public static T_Enum GetEnumValue<T_Enum>(string enumString, T_Enum defaultValue)
        {
            return GetEnumValue(enumString, defaultValue, true);
        }

    }
}
