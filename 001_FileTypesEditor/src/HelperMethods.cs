/*
 * Shared static helpers for the editor's shell and registry work. They split a command line into
 * arguments, load icon images from "file,index" strings or plain files, show the system icon
 * picker, export registry keys to .reg files through regedit, move a key tree between registry
 * locations and apply the system message-box font to a form. Icon loading goes through native
 * shell32 and user32 calls, and the handles these return are destroyed once a managed copy has
 * been made. Exports run regedit as a child process and wait for it, so the file can be read as
 * soon as the call returns.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using File_Types_Editor.Properties;
using Microsoft.Win32;

namespace File_Types_Editor
{
    internal static class HelperMethods
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);

        /// <summary>
        /// Extracts icons starting at index iIndex from a file. With amountIcons set to 1 it fills
        /// one large and one small handle, and the caller frees both with DestroyIcon.
        /// </summary>
        [DllImport("Shell32.dll", EntryPoint = "ExtractIconExW", CharSet = CharSet.Unicode,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int ExtractIconEx(string sFile, int iIndex, out IntPtr piLargeVersion, out IntPtr piSmallVersion, int amountIcons);

        /// <summary>
        /// Native fallback that GetImage uses when the managed Icon.ExtractAssociatedIcon rejects a
        /// path; lpiIcon receives an icon index.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern IntPtr ExtractAssociatedIcon(IntPtr hInst, StringBuilder lpIconPath, out ushort lpiIcon);

        [DllImport("user32")]
        public static extern int DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Shows the shell's icon picker. The file buffer and the index are passed in and out, so
        /// the dialog can start at a given icon and write the chosen one back.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern int PickIconDlg(IntPtr hwndOwner, StringBuilder lpstrFile, int nMaxFile, ref int lpdwIconIndex);

        /// <summary>
        /// Splits a command line at spaces outside double quotes and skips empty pieces. Only the
        /// first piece, the program, is trimmed and stripped of one surrounding pair of quotes,
        /// while later pieces keep theirs. For example, "C:\Program Files\a.exe"  "%1" (two spaces)
        /// splits into C:\Program Files\a.exe, an empty piece that is skipped, and "%1".
        /// </summary>
        public static IEnumerable<string> CommandLineToArgs(string commandLine)
        {
            // Shared with the lambda below, it flips at each quote character, so it is only
            // correct if the characters are visited once and in order.
            bool inQuotes = false;

            // ToArray runs the lazy Split once, to the end, before the loop begins; a second
            // enumeration would start with inQuotes left over from the first.
            String[] args = commandLine.Split(c =>
            {
                if (c == '\"')
                    inQuotes = !inQuotes;

                return !inQuotes && c == ' ';
            }).ToArray();

            for (int i = 0; i < args.Length; i++)
            {
                String currArg = args[i];
                if (i.Equals(0))
                {
                    currArg = currArg.Trim().TrimMatchingQuotes('\"');
                }

                // Empty pieces come from repeated spaces or from a leading or trailing space.
                if (string.IsNullOrEmpty(currArg))
                    continue;
                yield return currArg;
            }
        }

        /// <summary>
        /// Lazily yields the text between characters that the controller marks as separators, with
        /// the separators dropped. The last piece is always yielded, so n separators give n+1
        /// pieces; "a  b" with spaces as separators gives "a", "" and "b", and an empty string
        /// gives one empty piece. The controller is called once per character, in order.
        /// </summary>
        private static IEnumerable<string> Split(this string str,
            Func<char, bool> controller)
        {
            int nextPiece = 0;

            for (int c = 0; c < str.Length; c++)
            {
                if (controller(str[c]))
                {
                    yield return str.Substring(nextPiece, c - nextPiece);
                    nextPiece = c + 1;
                }
            }

            yield return str.Substring(nextPiece);
        }


        /// <summary>
        /// Removes one pair of quotes only when both ends carry one. A lone quote or an unbalanced
        /// string is returned unchanged, so "x" becomes x but "x stays as it is.
        /// </summary>
        private static string TrimMatchingQuotes(this string input, char quote)
        {
            if ((input.Length >= 2) &&
                (input[0] == quote) && (input[input.Length - 1] == quote))
                return input.Substring(1, input.Length - 2);

            return input;
        }

        /// <summary>
        /// Returns a managed copy of the large or small icon at index number in file, or null when
        /// the handle cannot be turned into an Icon.
        /// </summary>
        private static Icon ExtractIcon(string file, int number, bool largeIcon)
        {
            IntPtr large;
            IntPtr small;
            ExtractIconEx(file, number, out large, out small, 1);
            try
            {
                // The clone is taken before both native handles are destroyed, so the returned
                // Icon does not depend on them.
                var result = Icon.FromHandle(largeIcon ? large : small).Clone() as Icon;
                DestroyIcon(large);
                DestroyIcon(small);
                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get Image icon from path. if it fails to get image, default image icon will be returned
        /// </summary>
        /// <param name="icon">Icon path</param>
        /// <returns>Image icon</returns>
        public static Image GetImage(string icon)
        {
            try
            {
                if (!String.IsNullOrEmpty(icon))
                {
                    // A string of the form "file,index", such as
                    // %SystemRoot%\system32\shell32.dll,3, is expanded and the icon at that index
                    // is taken; an index that does not parse leaves iconNumber at 0. If nothing
                    // comes of this, the whole string is tried below as a plain file.
                    if (icon.Contains(","))
                    {
                        var iconData = icon.Split(',');
                        if (!string.IsNullOrEmpty(iconData[0]))
                        {
                            int iconNumber;
                            int.TryParse(iconData[1], out iconNumber);
                            string file = Environment.ExpandEnvironmentVariables(iconData[0]).TrimMatchingQuotes('"');
                            Icon iconImage = ExtractIcon(file, iconNumber, true);
                            if (iconImage != null)
                                return iconImage.ToBitmap();
                        }
                    }

                    // An existing file shows its associated icon, such as an executable's own
                    // icon.
                    if (File.Exists(icon))
                    {
                        try
                        {
                            Icon ico = Icon.ExtractAssociatedIcon(icon);
                            return ico != null ? ico.ToBitmap() : Resources.picture_32;
                        }
                        catch (ArgumentException)
                        {
                            // The managed call threw ArgumentException for this path, so the
                            // native shell call is tried instead, and its handle is freed after
                            // the bitmap has been copied.
                            var iconPath = new StringBuilder(icon);
                            ushort iconIndex;
                            IntPtr iconHandle = ExtractAssociatedIcon(IntPtr.Zero, iconPath, out iconIndex);
                            var bitmap = Icon.FromHandle(iconHandle).ToBitmap();
                            DestroyIcon(iconHandle);
                            return bitmap;
                        }
                    }
                }

                return Resources.picture_32;
            }
            catch (Exception)
            {
                // Any other failure also gives the default picture, so callers get an image rather
                // than an exception.
                return Resources.picture_32;
            }
        }

        /// <summary>
        /// Opens the icon picker at a "file,index" string, or at shell32.dll in the system folder
        /// when the string is empty. It returns the result in the same "file,index" form that
        /// GetImage reads.
        /// </summary>
        public static string PickIconDialog(string icon)
        {
            int iconIndex = 0;
            if (string.IsNullOrEmpty(icon))
            {
                icon = Environment.GetFolderPath(Environment.SpecialFolder.System);
                icon = string.Format(@"{0}\shell32.dll", icon);
            }
            if (icon.Contains(","))
            {
                string[] filePath = icon.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                icon = filePath[0];
                iconIndex = int.Parse(filePath[1]);
            }
            // Variables are expanded and quotes removed because the dialog takes a plain path. The
            // capacity of 500 is also passed as nMaxFile, which is the most the dialog may write
            // back.
            var pszIconPath = new StringBuilder(Environment.ExpandEnvironmentVariables(icon.TrimMatchingQuotes('"')), 500);
            PickIconDlg(IntPtr.Zero, pszIconPath, pszIconPath.Capacity, ref iconIndex);

            return String.Format("{0},{1}", pszIconPath, iconIndex);
        }

        /// <summary>
        /// Export registry value to a registry file chosen by the user.
        /// </summary>     
        public static void ExportRegistry(string registryPath)
        {
            var exportSave = new SaveFileDialog { Filter = @"Registry files(*.reg)|*.reg" };
            // Nothing is exported if the user cancels the save dialog.
            if (exportSave.ShowDialog().Equals(DialogResult.OK))
                Export(exportSave.FileName, registryPath);
        }

        /// <summary>
        /// Export registry key
        /// </summary>
        /// <param name="registryKey">registry key to export</param>
        /// <param name="exportPath">export path for registry file</param>
        public static void Export(this RegistryKey registryKey, string exportPath)
        {
            // RegistryKey.ToString gives the full name including the hive, which is the form
            // regedit /e takes.
            Export(exportPath, registryKey.ToString());
        }

        /// <summary>
        /// Export registry keys.
        /// </summary>
        /// <param name="registryCollection">list of registry key path to export</param>
        public static void ExportRegistryAll(List<string> registryCollection)
        {
            // Merges several keys into one .reg file. The first key is exported straight to the
            // chosen file, and each later key goes to a temporary file whose lines from the third
            // on are appended.
            var exportSave = new SaveFileDialog { Filter = @"Registry files(*.reg)|*.reg" };
            if (exportSave.ShowDialog().Equals(DialogResult.OK))
            {
                string exportPath = exportSave.FileName;
                for (var i = 0; i < registryCollection.Count; i++)
                {
                    string registryPath = registryCollection[i];

                    if (!i.Equals(0))
                    {
                        string exportRegistryTemp = Path.GetTempFileName();
                        Export(exportRegistryTemp, registryPath);
                        string[] lines = File.ReadAllLines(exportRegistryTemp);
                        File.Delete(exportRegistryTemp);

                        // Appends as UTF-16, the encoding regedit writes its exports in.
                        using (var sw = new StreamWriter(exportPath, true, Encoding.Unicode))
                        {
                            // Starting at index 2 skips the version header and the blank line that
                            // begin each regedit export, so the merged file keeps a single header.
                            for (var l = 2; l < lines.Length; l++)
                                sw.WriteLine(lines[l]);
                        }
                    }
                    else
                        Export(exportPath, registryPath);
                }
            }
        }

        /// <summary>
        /// Export registry path to specify export directory.
        /// </summary>
        /// <param name="registryPath">regedit value path</param>
        /// <param name="exportPath">export path for registry file</param>
        private static void Export(string exportPath, string registryPath)
        {
            // Runs regedit /e with the export path and the key path, then blocks until regedit
            // exits, so the file is complete when this returns. A failure to start is swallowed,
            // and then nothing is written.
            var process = new Process();
            try
            {
                process.StartInfo.FileName = "regedit.exe";
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.Arguments = string.Format("/e \"{0}\" \"{1}\"", exportPath, registryPath);
                process.Start();
                process.WaitForExit();
                process.Dispose();
            }
            catch (Exception)
            {
                process.Dispose();
            }
        }

        /// <summary>
        /// Copies the values and subkeys of sourceKey into destinationKey, then deletes the source
        /// tree. The relative path is the source name minus its hive, so
        /// HKEY_CLASSES_ROOT\txtfile\shell\Edit gives txtfile\shell\Edit, and the hive is picked
        /// from the first segment. It returns false only when access to the source is denied. A
        /// source that no longer exists, or a hive not handled below, leaves the registry as it was
        /// and returns true.
        /// </summary>
        public static bool RegistryMove(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            var tempKeys = sourceKey.Name.Split('\\');
            string key = "";
            for (var i = 1; i < tempKeys.Length; i++)
            {
                if (i.Equals(tempKeys.Length - 1))
                    key += tempKeys[i];
                else
                    key += tempKeys[i] + "\\";
            }

            if (tempKeys[0].Contains(@"HKEY_CLASSES_ROOT"))
            {
                using (var existingKey = Registry.ClassesRoot.OpenSubKey(key))
                {
                    if (existingKey != null)
                    {
                        try
                        {
                            // CreateSubKey on the existing key opens it for writing, so a denial
                            // shows up here and returns false before anything is copied or
                            // deleted.
                            Registry.ClassesRoot.CreateSubKey(key);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            return false;
                        }


                        // The copy has to come before the delete, or there would be nothing left
                        // to copy.
                        RegistryCopy(sourceKey, destinationKey);
                        Registry.ClassesRoot.DeleteSubKeyTree(key);
                    }
                }
            }

            if (tempKeys[0].Contains(@"HKEY_LOCAL_MACHINE"))
            {
                using (var existingKey = Registry.LocalMachine.OpenSubKey(key))
                {
                    if (existingKey != null)
                    {
                        try
                        {
                            Registry.LocalMachine.CreateSubKey(key);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            return false;
                        }
                        RegistryCopy(sourceKey, destinationKey);
                        Registry.LocalMachine.DeleteSubKeyTree(key);
                    }
                }
            }

            if (tempKeys[0].Contains(@"HKEY_CURRENT_USER"))
            {
                using (var existingKey = Registry.CurrentUser.OpenSubKey(key))
                {
                    if (existingKey != null)
                    {
                        try
                        {
                            Registry.CurrentUser.CreateSubKey(key);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            return false;
                        }

                        RegistryCopy(sourceKey, destinationKey);
                        Registry.CurrentUser.DeleteSubKeyTree(key);
                    }
                }
            }

            if (tempKeys[0].Contains(@"HKEY_CURRENT_CONFIG"))
            {
                using (var existingKey = Registry.CurrentConfig.OpenSubKey(key))
                {
                    if (existingKey != null)
                    {
                        try
                        {
                            Registry.CurrentConfig.CreateSubKey(key);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            return false;
                        }

                        RegistryCopy(sourceKey, destinationKey);
                        Registry.CurrentConfig.DeleteSubKeyTree(key);
                    }
                }
            }

            if (tempKeys[0].Contains(@"HKEY_USERS"))
            {
                using (var existingKey = Registry.Users.OpenSubKey(key))
                {
                    if (existingKey != null)
                    {
                        try
                        {
                            Registry.Users.CreateSubKey(key);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            return false;
                        }

                        RegistryCopy(sourceKey, destinationKey);
                        Registry.Users.DeleteSubKeyTree(key);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Recursively copies every value, with its kind, and every subkey from sourceKey into
        /// destinationKey, overwriting values of the same name. If either key is null, nothing is
        /// copied.
        /// </summary>
        private static void RegistryCopy(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            if (sourceKey != null && destinationKey != null)
            {
                if (sourceKey.ValueCount > 0)
                {
                    foreach (string key in sourceKey.GetValueNames())
                    {
                        // Read unexpanded, so an expandable string keeps its variables.
                        destinationKey.SetValue(key, sourceKey.GetValue(key, null, RegistryValueOptions.DoNotExpandEnvironmentNames), sourceKey.GetValueKind(key));
                    }

                }

                if (sourceKey.SubKeyCount > 0)
                {
                    foreach (string key in sourceKey.GetSubKeyNames())
                    {
                        // Each pair of child keys is opened, copied into and disposed before the
                        // next one, so only one pair per depth stays open.
                        using (var tempKey = destinationKey.CreateSubKey(key))
                        using (var sourceSubKey = sourceKey.OpenSubKey(key))
                            RegistryCopy(sourceSubKey, tempKey);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the form, and through SetFont every nested control, the system message-box font
        /// family.
        /// </summary>
        public static void FixFonts(Form form)
        {
            form.Font = SystemFonts.MessageBoxFont;
            SetFont(form.Controls);
        }

        private static void SetFont(IEnumerable controls)
        {
            foreach (Control control in controls)
            {
                // Only the family changes: each control keeps its own point size and style, so a
                // 12 pt bold label stays 12 pt bold.
                control.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, control.Font.SizeInPoints, control.Font.Style, GraphicsUnit.Point);
                // Containers are walked recursively so that controls inside panels and group boxes
                // change too.
                if (control.HasChildren)
                {
                    SetFont(control.Controls);
                }
            }
        }

        /// <summary>
        /// Finds a culture by its English name, ignoring case, so "german" matches the culture
        /// named German. It returns null when nothing matches, and the first match in GetCultures
        /// order when several do.
        /// </summary>
        public static CultureInfo GetCultureInfo(string language)
        {
            return CultureInfo.GetCultures(CultureTypes.AllCultures)
                .FirstOrDefault(r => r.EnglishName.Equals(language, StringComparison.InvariantCultureIgnoreCase));
        }
    }

}
