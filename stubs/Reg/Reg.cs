// Stands in for Windows' console registry tool reg.exe, which the installer's custom actions start as
// "reg import <file.reg> [/reg:32|/reg:64]". It does what the import asks on this machine: it reads the .reg file
// (REGEDIT4 or "Windows Registry Editor Version 5.00"; keys, "[-key]" deletions, string, dword, qword, hex, expand
// and multi-string values, "=-" value deletions, continued lines) and writes it into Mono's registry through
// Microsoft.Win32.Registry (Mono keeps one view, so /reg:32 and /reg:64 land in the same place). Other operations
// are not offered: they end with reg.exe's syntax error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;

namespace Reg
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2 || !args[0].Equals("import", StringComparison.OrdinalIgnoreCase) ||
                args.Skip(2).Any(a => !a.Equals("/reg:32", StringComparison.OrdinalIgnoreCase) && !a.Equals("/reg:64", StringComparison.OrdinalIgnoreCase)))
            {
                Console.Error.WriteLine("ERROR: Invalid syntax.");
                Console.Error.WriteLine("Type \"REG IMPORT /?\" for usage.");
                return 1;
            }

            string[] lines;
            try
            {
                lines = File.ReadAllLines(args[1]);
            }
            catch (Exception)
            {
                Console.Error.WriteLine("ERROR: Error opening the file. There may be a disk or file system error.");
                return 1;
            }

            try
            {
                Import(lines);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"ERROR: Error accessing the registry. {e.Message}");
                return 1;
            }

            Console.WriteLine("The operation completed successfully.");
            return 0;
        }

        private static void Import(string[] fileLines)
        {
            var lines = JoinContinuedLines(fileLines);
            if (lines.Count == 0 || (lines[0] != "Windows Registry Editor Version 5.00" && lines[0] != "REGEDIT4"))
            {
                throw new InvalidDataException("The specified file is not a registry script.");
            }

            RegistryKey key = null;
            foreach (var line in lines.Skip(1).Where(l => l.Length > 0 && !l.StartsWith(";")))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    key?.Dispose();
                    key = null;
                    var path = line.Substring(1, line.Length - 2);
                    if (path.StartsWith("-"))
                    {
                        var root = OpenRoot(path.Substring(1), out string subKey);
                        root.DeleteSubKeyTree(subKey, false);
                    }
                    else
                    {
                        key = OpenRoot(path, out string subKey).CreateSubKey(subKey);
                    }
                    continue;
                }

                if (key == null)
                {
                    throw new InvalidDataException($"A value outside a key: {line}");
                }

                var nameEnd = line.StartsWith("@") ? 1 : ClosingQuote(line, 0) + 1;
                var name = line.StartsWith("@") ? "" : Unescape(line.Substring(1, nameEnd - 2));
                var data = line.Substring(line.IndexOf('=', nameEnd) + 1).Trim();
                if (data == "-")
                {
                    key.DeleteValue(name, false);
                }
                else
                {
                    SetValue(key, name, data);
                }
            }
            key?.Dispose();
        }

        private static List<string> JoinContinuedLines(string[] fileLines)
        {
            var lines = new List<string>();
            var current = new StringBuilder();
            foreach (var raw in fileLines)
            {
                var line = raw.Trim();
                if (line.EndsWith("\\") && (line.Contains("hex") || current.Length > 0))
                {
                    current.Append(line, 0, line.Length - 1);
                    continue;
                }
                current.Append(line);
                lines.Add(current.ToString());
                current.Clear();
            }
            if (current.Length > 0)
            {
                lines.Add(current.ToString());
            }
            return lines;
        }

        private static RegistryKey OpenRoot(string path, out string subKey)
        {
            var separator = path.IndexOf('\\');
            var hive = separator < 0 ? path : path.Substring(0, separator);
            subKey = separator < 0 ? "" : path.Substring(separator + 1);
            switch (hive.ToUpperInvariant())
            {
                case "HKEY_LOCAL_MACHINE": case "HKLM": return Registry.LocalMachine;
                case "HKEY_CURRENT_USER": case "HKCU": return Registry.CurrentUser;
                case "HKEY_CLASSES_ROOT": case "HKCR": return Registry.ClassesRoot;
                case "HKEY_USERS": case "HKU": return Registry.Users;
                case "HKEY_CURRENT_CONFIG": case "HKCC": return Registry.CurrentConfig;
                default: throw new InvalidDataException($"Unknown registry root: {hive}");
            }
        }

        private static int ClosingQuote(string line, int openingQuote)
        {
            for (var i = openingQuote + 1; i < line.Length; i++)
            {
                if (line[i] == '\\')
                {
                    i++;
                }
                else if (line[i] == '"')
                {
                    return i;
                }
            }
            throw new InvalidDataException($"An unterminated string: {line}");
        }

        private static string Unescape(string text)
        {
            return text.Replace("\\\"", "\"").Replace("\\\\", "\\");
        }

        private static void SetValue(RegistryKey key, string name, string data)
        {
            if (data.StartsWith("\""))
            {
                key.SetValue(name, Unescape(data.Substring(1, ClosingQuote(data, 0) - 1)), RegistryValueKind.String);
            }
            else if (data.StartsWith("dword:", StringComparison.OrdinalIgnoreCase))
            {
                key.SetValue(name, unchecked((int)uint.Parse(data.Substring(6), NumberStyles.HexNumber)), RegistryValueKind.DWord);
            }
            else if (data.StartsWith("hex", StringComparison.OrdinalIgnoreCase))
            {
                var colon = data.IndexOf(':');
                var type = colon > 3 ? int.Parse(data.Substring(4, colon - 5), NumberStyles.HexNumber) : 3;
                var bytes = data.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => byte.Parse(b.Trim(), NumberStyles.HexNumber)).ToArray();
                switch (type)
                {
                    case 2:
                        key.SetValue(name, Encoding.Unicode.GetString(bytes).TrimEnd('\0'), RegistryValueKind.ExpandString);
                        break;
                    case 4:
                        key.SetValue(name, BitConverter.ToInt32(bytes, 0), RegistryValueKind.DWord);
                        break;
                    case 7:
                        key.SetValue(name, Encoding.Unicode.GetString(bytes).TrimEnd('\0').Split('\0'), RegistryValueKind.MultiString);
                        break;
                    case 0xb:
                        key.SetValue(name, BitConverter.ToInt64(bytes, 0), RegistryValueKind.QWord);
                        break;
                    default:
                        key.SetValue(name, bytes, RegistryValueKind.Binary);
                        break;
                }
            }
            else
            {
                throw new InvalidDataException($"An unknown value type: {data}");
            }
        }
    }
}
