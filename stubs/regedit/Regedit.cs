// Stand-in for Windows' regedit.exe, which can't be had here. Only the export that the File Types
// Editor calls: regedit.exe /e "file" "HIVE\key" writes the key, its values and all its subkeys to
// a .reg file (UTF-16 with byte order mark), reading the registry through Microsoft.Win32.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;

namespace Regedit
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3 || !args[0].Equals("/e", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("usage: regedit /e file key");
                return 1;
            }
            var separator = args[2].IndexOf('\\');
            var hive = separator < 0 ? args[2] : args[2].Substring(0, separator);
            var root = new[] { Registry.ClassesRoot, Registry.CurrentUser, Registry.LocalMachine, Registry.Users, Registry.CurrentConfig }
                .FirstOrDefault(k => k.Name.Equals(hive, StringComparison.OrdinalIgnoreCase));
            using (var key = root == null ? null : separator < 0 ? root : root.OpenSubKey(args[2].Substring(separator + 1)))
            {
                if (key == null)
                {
                    Console.Error.WriteLine("Unable to find the key {0}", args[2]);
                    return 1;
                }
                using (var writer = new StreamWriter(args[1], false, Encoding.Unicode))
                {
                    writer.WriteLine("Windows Registry Editor Version 5.00");
                    writer.WriteLine();
                    Write(writer, key, args[2]);
                }
            }
            return 0;
        }

        private static void Write(TextWriter writer, RegistryKey key, string path)
        {
            writer.WriteLine("[{0}]", path);
            foreach (var name in key.GetValueNames())
                writer.WriteLine("{0}={1}", name.Length == 0 ? "@" : Quote(name), Format(key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames), key.GetValueKind(name)));
            writer.WriteLine();
            foreach (var subKeyName in key.GetSubKeyNames())
            {
                using (var subKey = key.OpenSubKey(subKeyName))
                    Write(writer, subKey, path + "\\" + subKeyName);
            }
        }

        private static string Quote(string text)
        {
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        private static string Format(object value, RegistryValueKind kind)
        {
            switch (kind)
            {
                case RegistryValueKind.String:
                    return Quote(value.ToString());
                case RegistryValueKind.DWord:
                    return "dword:" + ((uint)Convert.ToInt32(value)).ToString("x8");
                case RegistryValueKind.QWord:
                    return "hex(b):" + Hex(BitConverter.GetBytes(Convert.ToInt64(value)));
                case RegistryValueKind.ExpandString:
                    return "hex(2):" + Hex(Encoding.Unicode.GetBytes(value + "\0"));
                case RegistryValueKind.MultiString:
                    return "hex(7):" + Hex(Encoding.Unicode.GetBytes(string.Concat(((string[])value).Select(s => s + "\0")) + "\0"));
                default:
                    return "hex:" + Hex((byte[])value);
            }
        }

        private static string Hex(byte[] bytes)
        {
            return string.Join(",", bytes.Select(b => b.ToString("x2")));
        }
    }
}
