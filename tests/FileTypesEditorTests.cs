/*
 * Tests the editor's registry-backed model and its dialogs, mostly end to end. Each test creates
 * extensions, file types or commands through the model's Add methods or by pressing a dialog's
 * accept button. It then reads the registry back through Microsoft.Win32 to check what was
 * written. Dialogs are shown and their designer controls reached by reflection through Field, so a
 * click runs the same validation a user would meet. FileExtension.FileExtensions and
 * FileType.FileTypes are static and outlive each test, so some tests call
 * FileExtension.GetFileExtensions to reload the list before looking an entry up.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CrashReporterDotNET;
using File_Types_Editor;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Jobs of the File Types Editor, on the test run's own copy of the seeded registry. Each test
    /// registers names of its own, as the registry and the editor's lists live for the whole run.
    /// </summary>
    public class FileTypesEditorTests
    {
        /// <summary>
        /// Looks up an instance field by name, public or not, on the object's runtime type, so
        /// tests can reach designer-made controls. An unknown name makes GetField return null and
        /// the GetValue call then throws, and a field of another type fails the cast.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Builds an extension whose new file type takes its description and icon from the ProgID.
        /// For example, "assocfile" gives "assocfile document" and "assocfile.ico,0". It registers
        /// them through Add and returns that same object, so tests can compare instances with it.
        /// </summary>
        private static FileExtension AddExtension(string extension, string progId)
        {
            var fileExtension = new FileExtension
            {
                Extension = extension,
                FileType = new FileType { ProgID = progId, Description = progId + " document", Icon = progId + ".ico,0" }
            };
            fileExtension.Add();
            return fileExtension;
        }

        /// <summary>
        /// Turns each item now in the list into an array of its subitem texts in column order, the
        /// first being the item's own text. Only rows left in Items are returned, so a filtered
        /// list yields just the matching rows.
        /// </summary>
        private static string[][] Rows(ObjectListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        /// <summary>
        /// The settings provider can be registered once a run, so the main window's jobs share one
        /// start: list, filter, the selected extension's commands, the shared language and the
        /// layout kept at close.
        /// </summary>
        [Fact]
        public void MainWindowListsFiltersShowsCommandsAndKeepsItsSettings()
        {
            // Language is written here before the form is built, and Settings.Default.Language is
            // later expected to read it back from this key.
            const string settingsKey = @"HKEY_CURRENT_USER\Software\ZalroVia\File Types Editor";
            Registry.SetValue(settingsKey, "Language", "German");
            // Given a value before the form is constructed and shown.
            Program.ReportCrashObject = new ReportCrash();
            using (var form = new FormMain())
            {
                // Showing the form runs its load-time setup before any list is read.
                form.Show();
                var extensions = Field<ObjectListView>(form, "objectListViewExtensions");
                // Keyed by extension text; ToDictionary throws on a duplicate key, so this also
                // requires each extension to appear once.
                var rows = Rows(extensions).ToDictionary(r => r[0]);
                Assert.Equal(new[] { ".txt", "txtfile", "Text Document" }, rows[".txt"]);
                // An extension with no type of its own is listed with its own name in the type
                // column.
                Assert.Equal(new[] { ".xyz", ".xyz", "XYZ File" }, rows[".xyz"]);
                // Extensions naming the same ProgID must share one FileType object, not equal
                // copies.
                Assert.Same(FileExtension.FileExtensions.First(e => e.Extension == ".txt").FileType,
                    FileExtension.FileExtensions.First(e => e.Extension == ".log").FileType);
                Assert.Equal("German", File_Types_Editor.Properties.Settings.Default.Language);

                // Setting Text on the filter box is enough to refilter the extension list, with no
                // key events.
                var filter = Field<FilterTextBox>(form, "filterTextBoxSearch");
                filter.Text = "html doc";
                // The two-word filter "html doc" must leave exactly .htm and .html; they are
                // sorted so the check ignores list order.
                Assert.Equal(new[] { ".htm", ".html" }, Rows(extensions).Select(r => r[0]).OrderBy(e => e));
                filter.Text = "";
                // Compared with the count taken before filtering, so clearing the filter must
                // bring every row back.
                Assert.Equal(rows.Count, extensions.Items.Count);

                // Selecting the row is what fills the command list for that extension's type.
                extensions.Items.Cast<ListViewItem>().Single(i => i.Text == ".htm").Selected = true;
                var commands = Field<ObjectListView>(form, "objectListViewContextMenu");
                // The third column holds the command's key name; both commands of the seeded type
                // must be listed and checked as enabled.
                Assert.Equal(new[] { "edit", "open" }, Rows(commands).Select(r => r[2]).OrderBy(k => k));
                Assert.True(commands.Items.Cast<ListViewItem>().All(i => i.Checked));
                Assert.True(form.toolStripButtonAddCommand.Enabled);
                form.Close();
            }
            // Closing writes the layout. It is four comma-separated numbers, where the first two
            // may be negative, then the window state, then two more numbers split by semicolons.
            Assert.Matches(@"^-?\d+,-?\d+,\d+,\d+,Normal;\d+;\d+$", (string)Registry.GetValue(settingsKey, "WindowSettings", null));
            Assert.NotEmpty((string)Registry.GetValue(settingsKey, "ExtensionsListState", null));
        }

        [Fact]
        public void AddedExtensionIsRegisteredWithItsFileType()
        {
            var fileExtension = AddExtension(".assoc", "assocfile");

            // The extension's default value is its ProgID, the type key's default is the
            // description, and DefaultIcon holds the icon text.
            Assert.Equal("assocfile", Registry.GetValue(@"HKEY_CLASSES_ROOT\.assoc", null, null));
            Assert.Equal("assocfile document", Registry.GetValue(@"HKEY_CLASSES_ROOT\assocfile", null, null));
            Assert.Equal("assocfile.ico,0", Registry.GetValue(@"HKEY_CLASSES_ROOT\assocfile\DefaultIcon", null, null));
            // A shell subkey exists even though no command was added.
            Assert.NotNull(Registry.ClassesRoot.OpenSubKey(@"assocfile\shell"));
            // FileType.FileTypes is keyed by ProgID and must hold the very instance that was
            // added.
            Assert.Same(fileExtension.FileType, FileType.FileTypes["assocfile"]);
        }

        [Fact]
        public void ChangeFileTypeDialogMovesTheExtensionToTheChosenType()
        {
            var fileExtension = AddExtension(".switch", "switchold");
            var oldFileType = fileExtension.FileType;
            var newFileType = new FileType { ProgID = "switchnew", Description = "Switch New", Icon = "switchnew.ico,0" };
            newFileType.Add();
            using (var dialog = new ChangeFileType { FileExtensionToChange = fileExtension })
            {
                dialog.Show();
                var list = Field<ListBox>(dialog, "listBoxFileTypes");
                // The dialog starts with the extension's current type selected, and its list also
                // offers the type added just before.
                Assert.Same(oldFileType, list.SelectedItem);
                Assert.Contains(newFileType, list.Items.Cast<FileType>());

                // With nothing selected, accepting must keep the dialog open and put the selection
                // error on the list box.
                list.SelectedItem = null;
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(Messages.SelectFileTypeError, Field<ErrorProvider>(dialog, "errorProvider").GetError(list));

                list.SelectedItem = newFileType;
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // Accepting rewrites the extension key's default value to the new ProgID.
            Assert.Equal("switchnew", Registry.GetValue(@"HKEY_CLASSES_ROOT\.switch", null, null));
            Assert.Same(newFileType, fileExtension.FileType);
            // The move updates both in-memory sides: the extension joins the new type's list and
            // leaves the old one.
            Assert.Contains(fileExtension, newFileType.FileExtensions);
            Assert.DoesNotContain(fileExtension, oldFileType.FileExtensions);
        }

        [Fact]
        public void FileTypeDialogAddsAFileTypeOnlyWithANewProgIDAndAnIcon()
        {
            using (var dialog = new FileTypeDialog())
            {
                dialog.Show();
                var progId = Field<TextBox>(dialog, "textBoxProgID");
                var icon = Field<TextBox>(dialog, "textBoxIcon");
                var errors = Field<ErrorProvider>(dialog, "errorProvider");

                // An empty form reports both missing fields in one click, not just the first.
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(Messages.EmptyIconError, errors.GetError(icon));
                Assert.Equal(Messages.EmptyProgIDError, errors.GetError(progId));

                // Surrounding spaces must not get past the check that the ProgID already exists.
                progId.Text = " txtfile ";
                icon.Text = "added.ico,0";
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(Messages.ProgIDExitsError, errors.GetError(progId));

                progId.Text = "addedfile";
                Field<TextBox>(dialog, "textBoxDescription").Text = "Added Document";
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // The description becomes the type key's default value and the icon goes to
            // DefaultIcon, as in AddExtension.
            Assert.Equal("Added Document", Registry.GetValue(@"HKEY_CLASSES_ROOT\addedfile", null, null));
            Assert.Equal("added.ico,0", Registry.GetValue(@"HKEY_CLASSES_ROOT\addedfile\DefaultIcon", null, null));
            Assert.True(FileType.FileTypes.ContainsKey("addedfile"));
        }

        [Fact]
        public void FileTypeDialogEditsDescriptionAndIcon()
        {
            var fileType = AddExtension(".edited", "editedfile").FileType;
            using (var dialog = new FileTypeDialog { FileTypeToChange = fileType })
            {
                dialog.Show();
                // When editing, the ProgID box is read-only, so only description and icon can
                // change.
                Assert.True(Field<TextBox>(dialog, "textBoxProgID").ReadOnly);
                Field<TextBox>(dialog, "textBoxDescription").Text = "Edited Document";
                Field<TextBox>(dialog, "textBoxIcon").Text = "edited.ico,1";
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Equal("Edited Document", Registry.GetValue(@"HKEY_CLASSES_ROOT\editedfile", null, null));
            Assert.Equal("edited.ico,1", Registry.GetValue(@"HKEY_CLASSES_ROOT\editedfile\DefaultIcon", null, null));
        }

        [Fact]
        public void RemovedFileTypeLeavesItsExtensionsAsTheirOwnTypes()
        {
            AddExtension(".orphan", "orphanfile");
            // Reloads the list, so the entry found below is the one read from the registry rather
            // than the object AddExtension returned.
            FileExtension.GetFileExtensions();
            var fileExtension = FileExtension.FileExtensions.Single(e => e.Extension == ".orphan");

            // Remove returns true once the type key is deleted.
            Assert.True(FileType.FileTypes["orphanfile"].Remove());

            Assert.Null(Registry.ClassesRoot.OpenSubKey("orphanfile"));
            // The extension key stays but its default value is emptied.
            Assert.Equal("", Registry.GetValue(@"HKEY_CLASSES_ROOT\.orphan", null, null));
            // The extension then falls back to a type named after itself, as the .xyz row does.
            Assert.Equal(".orphan", fileExtension.FileType.ProgID);
            Assert.False(FileType.FileTypes.ContainsKey("orphanfile"));
            // A type that is no longer registered cannot be removed again, and Remove reports
            // false.
            Assert.False(new FileType { ProgID = "orphanfile" }.Remove());
        }

        [Fact]
        public void ExportWritesTheKeyTreeAsRegFile()
        {
            var path = Path.GetTempFileName();
            // Export writes the whole subtree of the opened key to the given path as .reg text.
            Registry.ClassesRoot.OpenSubKey("htmlfile").Export(path);

            var text = File.ReadAllText(path, Encoding.Unicode);
            // The file must begin with these two bytes and read correctly as Encoding.Unicode.
            Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(path).Take(2));
            // The header line is followed by one blank line before the first key.
            Assert.StartsWith("Windows Registry Editor Version 5.00" + Environment.NewLine + Environment.NewLine + @"[HKEY_CLASSES_ROOT\htmlfile]", text);
            Assert.Contains("@=\"HTML Document\"", text);
            Assert.Contains(@"[HKEY_CLASSES_ROOT\htmlfile\shell\edit\command]", text);
            // Inside a .reg string, backslashes and quotes are written escaped.
            Assert.Contains(@"@=""\""C:\\Windows\\System32\\notepad.exe\"" \""%1\""""", text);
        }

        [Fact]
        public void RemovedExtensionLeavesTheRegistryAndTheList()
        {
            AddExtension(".removed", "removedfile");
            FileExtension.GetFileExtensions();
            var fileExtension = FileExtension.FileExtensions.Single(e => e.Extension == ".removed");

            // Removing deletes the extension key and drops the object from the static list.
            Assert.True(fileExtension.Remove());

            Assert.Null(Registry.ClassesRoot.OpenSubKey(".removed"));
            Assert.DoesNotContain(fileExtension, FileExtension.FileExtensions);

            // Registered for the current user alone.
            Registry.CurrentUser.CreateSubKey(@"Software\Classes\.removeduser").Close();
            // A key that exists only under the current user's Software\Classes also counts as
            // registered, and Remove deletes it there.
            Assert.True(new FileExtension { Extension = ".removeduser", FileType = new FileType { ProgID = ".removeduser" } }.Remove());
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\.removeduser"));
        }

        [Fact]
        public void CommandDialogAddsACommandOnlyWithANewNameAndALocation()
        {
            var fileType = AddExtension(".viewed", "viewedfile").FileType;
            using (var dialog = new CommandDialog { FileTypeToAddCommand = fileType })
            {
                dialog.Show();
                var name = Field<TextBox>(dialog, "textBoxName");
                var location = Field<TextBox>(dialog, "textBoxLocation");
                var errors = Field<ErrorProvider>(dialog, "errorProvider");

                // As with file types, an empty command form reports both missing fields at once.
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(Messages.EmptyNameError, errors.GetError(name));
                Assert.Equal(Messages.EmptyLocationError, errors.GetError(location));

                name.Text = "Open With Viewer";
                location.Text = @"C:\Tools\viewer.exe";
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // The key name is the display name in lower case with spaces taken out, so "Open With
            // Viewer" becomes "openwithviewer". The name itself is stored as the key's default
            // value.
            Assert.Equal("Open With Viewer", Registry.GetValue(@"HKEY_CLASSES_ROOT\viewedfile\shell\openwithviewer", null, null));
            // The location is quoted and a quoted "%1" is appended when no arguments are given.
            Assert.Equal(@"""C:\Tools\viewer.exe"" ""%1""", Registry.GetValue(@"HKEY_CLASSES_ROOT\viewedfile\shell\openwithviewer\command", null, null));
            // The new command is also added to the type's MenuCommands.
            Assert.Equal("openwithviewer", fileType.MenuCommands.Single().KeyName);

            using (var dialog = new CommandDialog { FileTypeToAddCommand = fileType })
            {
                dialog.Show();
                var name = Field<TextBox>(dialog, "textBoxName");
                // Differs from the existing command only in case, and must be rejected as an
                // existing entry.
                name.Text = "open with VIEWER";
                Field<TextBox>(dialog, "textBoxLocation").Text = @"C:\Tools\other.exe";
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(Messages.ContextMenuEntryExistsError, Field<ErrorProvider>(dialog, "errorProvider").GetError(name));
            }
        }

        [Fact]
        public void CommandDialogEditsTheCommand()
        {
            var fileType = AddExtension(".printed", "printedfile").FileType;
            var command = new MenuCommand { Name = "Print", Location = "print.exe", FileType = fileType, EnabledFlag = true };
            // EnabledFlag true makes Add write the command under the type's shell key.
            command.Add();
            using (var dialog = new CommandDialog { MenuCommandToChange = command })
            {
                dialog.Show();
                Field<TextBox>(dialog, "textBoxName").Text = "Print Now";
                Field<TextBox>(dialog, "textBoxArguments").Text = "/p \"%1\"";
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // Renaming changes only the display text; the key keeps its first name, "Print".
            Assert.Equal("Print Now", Registry.GetValue(@"HKEY_CLASSES_ROOT\printedfile\shell\Print", null, null));
            // The command line is rebuilt as the quoted location followed by the arguments typed
            // in.
            Assert.Equal(@"""print.exe"" /p ""%1""", Registry.GetValue(@"HKEY_CLASSES_ROOT\printedfile\shell\Print\command", null, null));

            // A command line without quotes is kept whole in Location and written back as it was.
            var open = new MenuCommand { Name = "Open", Location = "viewer.exe %1", FileType = fileType, EnabledFlag = true };
            open.Add();
            using (var dialog = new CommandDialog { MenuCommandToChange = open })
            {
                dialog.Show();
                Field<TextBox>(dialog, "textBoxName").Text = "Open Now";
                dialog.buttonAccept.PerformClick();
            }
            // Only the name changed, and the stored command line must come back byte for byte.
            Assert.Equal("viewer.exe %1", Registry.GetValue(@"HKEY_CLASSES_ROOT\printedfile\shell\Open\command", null, null));
        }

        [Fact]
        public void DisabledCommandMovesToTheEditorsKeyAndBack()
        {
            var fileType = AddExtension(".played", "playedfile").FileType;
            var command = new MenuCommand { Name = "Play", Location = "player.exe", FileType = fileType, EnabledFlag = true };
            command.Add();

            // Disabling takes the command out of the type's shell key and stores it under the
            // editor's own key in HKEY_LOCAL_MACHINE, as type, then command, then command.
            command.Enabled = false;
            Assert.False(command.Enabled);
            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"playedfile\shell\Play"));
            Assert.Equal("player.exe", Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\ZalroVia\Right Click Editor\playedfile\Play\command", null, null));
            // Reloading the context menu must read the stored copy back as a disabled command.
            fileType.GetContextMenu();
            Assert.False(fileType.MenuCommands.Single().Enabled);

            // Enabling deletes the stored copy and writes the command back under shell with the
            // same command line.
            command.Enabled = true;
            Assert.True(command.Enabled);
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ZalroVia\Right Click Editor\playedfile\Play"));
            Assert.Equal("player.exe", Registry.GetValue(@"HKEY_CLASSES_ROOT\playedfile\shell\Play\command", null, null));
        }

        [Fact]
        public void RemovedCommandLeavesTheRegistryAndTheList()
        {
            var fileType = AddExtension(".burned", "burnedfile").FileType;
            var command = new MenuCommand { Name = "Burn", Location = "burn.exe", FileType = fileType, EnabledFlag = true };
            command.Add();

            // Removal deletes the shell subkey and empties the type's MenuCommands.
            Assert.True(command.Remove());

            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"burnedfile\shell\Burn"));
            Assert.Empty(fileType.MenuCommands);
        }

        [Fact]
        public void CommandLineSplitsOnSpacesOutsideQuotes()
        {
            // Splits on runs of spaces outside quotes. The quotes around the first argument are
            // dropped, but a later quoted argument keeps them.
            Assert.Equal(new[] { @"C:\My App\a.exe", "-x", "\"b c\"" }, HelperMethods.CommandLineToArgs("\"C:\\My App\\a.exe\"  -x \"b c\""));
            // Leading and trailing spaces yield no empty arguments.
            Assert.Equal(new[] { "notepad.exe", "%1" }, HelperMethods.CommandLineToArgs(" notepad.exe %1 "));
        }

        [Fact]
        public void RegistryMoveCopiesTheTreeWithValueKindsThenDeletesTheSource()
        {
            // The source tree mixes string, expandable string and DWORD values across two levels
            // to check that kinds survive the move.
            using (var source = Registry.CurrentUser.CreateSubKey(@"Software\Tests\MoveSource"))
            using (var child = source.CreateSubKey(@"child\grandchild"))
            {
                source.SetValue("text", "value");
                source.SetValue("path", @"%HOME%\notepad.exe", RegistryValueKind.ExpandString);
                child.SetValue("number", 7, RegistryValueKind.DWord);
                // RegistryMove returns true when the copy and the delete of the source both
                // succeed.
                using (var destination = Registry.CurrentUser.CreateSubKey(@"Software\Tests\MoveDestination"))
                    Assert.True(HelperMethods.RegistryMove(source, destination));
            }
            // Checked after the handles are closed: the source key must be gone.
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Tests\MoveSource"));
            using (var destination = Registry.CurrentUser.OpenSubKey(@"Software\Tests\MoveDestination"))
            {
                Assert.Equal("value", destination.GetValue("text"));
                // Read without expanding, so the stored text is compared, which shows the value
                // kept its ExpandString kind.
                Assert.Equal(@"%HOME%\notepad.exe", destination.GetValue("path", null, RegistryValueOptions.DoNotExpandEnvironmentNames));
                using (var grandchild = destination.OpenSubKey(@"child\grandchild"))
                {
                    Assert.Equal(7, grandchild.GetValue("number"));
                    // The DWORD keeps both its number and its kind, not a string form of it.
                    Assert.Equal(RegistryValueKind.DWord, grandchild.GetValueKind("number"));
                }
            }
        }

        [Fact]
        public void WindowSettingsRestoreWhatWasRecordedAndIgnoreUnreadableText()
        {
            string text;
            // StartPosition Manual makes the form keep the given bounds instead of being placed by
            // the system.
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new System.Drawing.Rectangle(30, 40, 500, 400) })
            using (var split = new SplitContainer { Dock = DockStyle.Fill })
            {
                form.Controls.Add(split);
                split.SplitterDistance = 120;
                // An empty first argument is passed, and the returned text is all that Restore is
                // given below.
                text = WindowSettings.Record("", form, split);
            }
            using (var form = new Form())
            using (var split = new SplitContainer { Dock = DockStyle.Fill })
            {
                form.Controls.Add(split);
                // Restoring onto a default form must reproduce the recorded bounds and splitter
                // distance.
                WindowSettings.Restore(text, form, split);
                Assert.Equal(new System.Drawing.Rectangle(30, 40, 500, 400), form.Bounds);
                Assert.Equal(120, split.SplitterDistance);

                // Text that cannot be parsed, and empty text, must leave the form as it is rather
                // than throw or reset it.
                WindowSettings.Restore("not,a;layout", form, split);
                WindowSettings.Restore("", form, split);
                Assert.Equal(new System.Drawing.Rectangle(30, 40, 500, 400), form.Bounds);
            }
        }
    }
}
