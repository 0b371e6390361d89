/*
 * Builds and maintains the in-memory list of file extensions and shell classes read from
 * HKEY_CLASSES_ROOT, each linked to the FileType that handles it. GetFileExtensions reads every
 * key beginning with a dot plus a fixed set of class names. It resolves each one to a FileType
 * through the shared FileType.FileTypes dictionary and loads details and menu commands only for
 * types seen for the first time. Edit, Add and Remove write the association to the registry, keep
 * each FileType's FileExtensions list in step, and notify the shell through
 * HelperMethods.SHChangeNotify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace File_Types_Editor
{
    /// <summary>
    /// Class to hold details about file extension, it include file type (progid), extension and registry path.
    /// </summary>
    public class FileExtension
    {
        #region Fields

        /// <summary>
        /// Shared list filled by GetFileExtensions. Calling that method again replaces the list,
        /// while FileType.FileTypes keeps the types found before.
        /// </summary>
        public static List<FileExtension> FileExtensions;
        public string Extension;
        public FileType FileType;
        /// <summary>
        /// Full registry key name as returned by RegistryKey.ToString; Export passes it on.
        /// </summary>
        public string RegistryPath;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Gets all registered file extensions for current user and their progids.
        /// </summary>
        public static void GetFileExtensions()
        {
            FileExtensions = new List<FileExtension>();

            // Takes every dot-prefixed key name, e.g. ".txt", followed by fixed class names that
            // are not extensions but are processed the same way. A name missing from the registry
            // is skipped by the null check below.
            foreach (var item in Registry.ClassesRoot.GetSubKeyNames().Where(classesrootKey => classesrootKey.StartsWith(".")).ToArray().Concat(new[]
                                                                                                                                                                    {
                                                                                                                                                                        "AudioCD", "DVD", "Drive","Directory", @"Directory\Background", "Folder", 
                                                                                                                                                                        "WindowsBackupFolderOptions", "NetServer", "PBrush", "CABFolder", 
                                                                                                                                                                        "CompressedFolder", "DesktopBackground", "Unknown", "*", "AllFilesystemObjects",
                                                                                                                                                                        "opensearchfilefolderresult", "PairingFolderItem", 
                                                                                                                                                                        "PairingFolderItemBluetooth", "InternetShortcut", "OpenSearchProvider",
                                                                                                                                                                        "Printers", "MSDASC", "UserLibraryFolder",
                                                                                                                                                                    }))
            {
                // A failure on one entry is swallowed, so that entry is left out and the loop
                // continues with the next.
                try
                {
                    using (var subKey = Registry.ClassesRoot.OpenSubKey(item))
                    {
                        if (subKey != null)
                        {
                            var newObject = new FileExtension
                                                {
                                                    Extension = item,
                                                    RegistryPath = subKey.ToString()
                                                };
                            subKey.Close();
                            // False means the ProgID was new to FileType.FileTypes, so its
                            // description and menu are loaded here. A type shared by several
                            // extensions is read only for the first of them.
                            bool progidExists = newObject.GetProgID();
                            if(!progidExists)
                            {
                                newObject.FileType.GetDetails();
                                newObject.FileType.GetContextMenu();
                            }
                            FileExtensions.Add(newObject);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Gets the progid of the file extension.
        /// </summary>
        private bool GetProgID()
        {
            // Resolves the class. An extension with a non-blank default value, e.g. ".txt" with
            // default "txtfile", uses that value. A blank default, or a non-dot name such as
            // "Directory", uses the name itself as ProgID.
            using (var extensionKey = Registry.ClassesRoot.OpenSubKey(Extension))
            {
                if (Extension.StartsWith(".") && extensionKey != null && extensionKey.GetValue(null) != null && !String.IsNullOrEmpty(extensionKey.GetValue(null).ToString().Trim()))
                {
                    FileType = new FileType
                    {
                        ProgID = extensionKey.GetValue(null).ToString()
                    };
                }
            }
            // Also reached when the extension key has no usable default value.
            if(FileType == null)
            {
                FileType = new FileType
                {
                    ProgID = Extension
                };
            }
            // A new ProgID is registered in the shared dictionary and false is returned so the
            // caller loads its details. Otherwise the existing instance replaces the temporary
            // one, so every extension with the same ProgID shares one FileType object, and true is
            // returned.
            if (!File_Types_Editor.FileType.FileTypes.ContainsKey(FileType.ProgID))
            {
                File_Types_Editor.FileType.FileTypes.Add(FileType.ProgID, FileType);
                FileType.FileExtensions.Add(this);
                return false;
            }
            FileType = File_Types_Editor.FileType.FileTypes[FileType.ProgID];
            FileType.FileExtensions.Add(this);
            return true;
        }

        /// <summary>
        /// Changes registry entries to update key for file extension.
        /// </summary>
        /// <param name="fileType">File type to remove this file extension.</param>
        public void Edit(FileType fileType)
        {
            // Precondition: FileType already holds the new type and the argument holds the
            // previous one. FileType.Remove calls it this way after resetting FileType to the
            // extension itself.
            using (
                RegistryKey extensionKey = Registry.ClassesRoot.CreateSubKey(Extension)
                )
            {
                if (extensionKey != null)
                {
                    // A ProgID starting with a dot means the extension points at itself, e.g.
                    // after its type was removed. In that case the default value is cleared
                    // instead of naming the extension.
                    extensionKey.SetValue(null, FileType.ProgID.StartsWith(".") ? "" : FileType.ProgID);
                    using (
                        var key = Registry.CurrentUser.OpenSubKey(
                            string.Format(
                                @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\{0}",
                                Extension), true))
                    {
                        if (key != null)
                        {
                            // Deletes the per-user UserChoice subkey under Explorer\FileExts for
                            // this extension; the false argument means a missing subkey is not an
                            // error.
                            key.DeleteSubKey("UserChoice", false);
                        }
                    }
                    // Moves this entry from the old type's list to the new one so both lists match
                    // the registry.
                    fileType.FileExtensions.Remove(this);
                    FileType.FileExtensions.Add(this);
                    HelperMethods.SHChangeNotify(0x8000000, 0, IntPtr.Zero, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Adds file extension association.
        /// </summary>
        public void Add()
        {
            using (
                    RegistryKey extensionKey = Registry.ClassesRoot.CreateSubKey(Extension)
                )
            {
                if (extensionKey != null)
                {
                    // Points the extension at FileType's ProgID before FileType.Add creates the
                    // ProgID key.
                    extensionKey.SetValue(null, FileType.ProgID);
                    RegistryPath = extensionKey.ToString();
                    // FileType.Add returns false on any exception, including a ProgID already in
                    // FileType.FileTypes, because Dictionary.Add throws on a duplicate key. In
                    // that case the UserChoice cleanup and the shell notification are skipped.
                    if (FileType.Add())
                    {
                        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + Extension + @"\UserChoice", false);
                        HelperMethods.SHChangeNotify(0x8000000, 0, IntPtr.Zero, IntPtr.Zero);
                    }
                }
            }
        }

        /// <summary>
        /// Removes file extension association.
        /// </summary>
        public bool Remove()
        {
            try
            {
                // The extension may be registered for the current user, the machine or both.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\" + Extension, false);
                // The false argument makes each delete succeed when that hive has no such key.
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\Classes\" + Extension, false);
                HelperMethods.SHChangeNotify(0x8000000, 0, IntPtr.Zero, IntPtr.Zero);
                // The entry leaves the lists only after the registry delete succeeded. Any
                // exception leaves them as they are and returns false.
                FileExtensions.Remove(this);
                FileType.FileExtensions.Remove(this);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The extension, e.g. ".txt", is the text produced wherever this object is converted to a
        /// string.
        /// </summary>
        public override string ToString()
        {
            return Extension;
        }

        /// <summary>
        /// Export Registry keys of this file extension registration.
        /// </summary>
        public void Export()
        {
            // RegistryPath is set by GetFileExtensions or Add, and stays null for an entry that
            // has been through neither.
            HelperMethods.ExportRegistry(RegistryPath);
        }

        #endregion Methods
    }
}
