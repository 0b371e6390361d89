/*
 * Shows every file extension in a left list and, for the selected one, its context-menu commands
 * in a right list; toolbar buttons, the Action menu and right-click menus all route to the same
 * handlers. The constructor points every setting at a RegistrySettingsProvider before any setting
 * is read, then restores window layout and both lists' saved states. Load fills the extension list
 * and applies the saved language. Closing writes the layout and list states back and saves, so
 * each session resumes where the last one ended. Enabled states of the buttons and menu items
 * follow the two lists' selection.
 */
using BrightIdeasSoftware;
using Microsoft.Win32;
using NLocalizer;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Security.Policy;
using System.Windows.Forms;

namespace File_Types_Editor
{
    /// <summary>
    /// Main window; the designer-built controls are declared and laid out in InitializeComponent
    /// further down.
    /// </summary>
    public class FormMain : Form
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because the steps below touch controls it creates.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            HelperMethods.FixFonts(this);

            // Initialize settings to proper provider
            var settings = new RegistrySettingsProvider();
            // Each property's provider is replaced before the first settings value is read, so
            // WindowSettings and the two list states below are loaded through this provider rather
            // than the default one.
            Properties.Settings.Default.Providers.Add(settings);
            foreach (SettingsProperty prop in Properties.Settings.Default.Properties)
            {
                prop.Provider = settings;
            }

            // Restore size and position of windows
            WindowSettings.Restore(Properties.Settings.Default.WindowSettings, this, this.splitContainerMain, this.splitContainerHorizontal);

            // Handle description information
            olvColumnDescription.AspectGetter += delegate(object rowObject)
            {
                // The cast assumes the list holds only FileExtension objects, which FormMain_Load
                // guarantees by filling it from FileExtension.FileExtensions.
                var fileExtension = (FileExtension)rowObject;
                if (!String.IsNullOrEmpty(fileExtension.FileType.Description))
                {
                    return fileExtension.FileType.Description;
                }

                // With no description, an extension lacking a leading dot is shown unchanged, for
                // example "foo" stays "foo".
                if (!fileExtension.Extension.StartsWith("."))
                {
                    return fileExtension.Extension;
                }

                // Otherwise the dot is dropped and the rest upper-cased: ".txt" becomes "txt",
                // then "TXT", giving "TXT File".
                return fileExtension.Extension.Substring(1).ToUpper().Trim() + " File";
            };

            // Restore filter information
            var extensionsListState = Convert.FromBase64String(Properties.Settings.Default.ExtensionsListState);
            // The byte arrays were produced by SaveState and stored as base64 in
            // FormMain_FormClosing; a value that is not valid base64 makes FromBase64String throw
            // here, during construction.
            objectListViewExtensions.RestoreState(extensionsListState);
            var contextMenuListState = Convert.FromBase64String(Properties.Settings.Default.ContextMenuListState);
            objectListViewContextMenu.RestoreState(contextMenuListState);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Extensions are loaded before translation, and the language is set before Translate so
        /// the crash reporter's culture and the control texts follow the saved choice;
        /// FillLanguagesMenu runs last so the menu sees that choice.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            FileExtension.GetFileExtensions();
            objectListViewExtensions.SetObjects(FileExtension.FileExtensions);

            Translator.Translation.CurrentLanguage = Properties.Settings.Default.Language;
            Program.ReportCrashObject.CurrentCulture = HelperMethods.GetCultureInfo(Translator.Translation.CurrentLanguage);
            Translator.Translate(this);
            FillLanguagesMenu();
        }

        /// <summary>
        /// Adds one menu item per translation except "Neutral", matching existing items by text so
        /// repeated calls add no duplicates, and checks the item equal to the saved language.
        /// </summary>
        private void FillLanguagesMenu()
        {
            foreach (var pair in Translator.Translation)
            {
                if (!pair.Key.Equals("Neutral"))
                {
                    var exists = false;
                    foreach (var item in languageToolStripMenuItem.DropDownItems)
                    {
                        var mainItem = item as ToolStripMenuItem;
                        if (mainItem != null && mainItem.Text == pair.Key)
                        {
                            exists = true;
                            if (pair.Key.Equals(Properties.Settings.Default.Language))
                            {
                                mainItem.Checked = true;
                            }
                        }
                    }
                    if (!exists)
                    {
                        // DropDownItems.Add(string) on a menu item's drop-down creates a
                        // ToolStripMenuItem, which is what makes this cast hold.
                        var item = (ToolStripMenuItem)languageToolStripMenuItem.DropDownItems.Add(pair.Key);
                        if (pair.Key.Equals(Properties.Settings.Default.Language))
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the four extension-related toolbar buttons and the matching Action menu items
        /// together, and loads the selected extension's commands into the right list.
        /// </summary>
        private void objectListViewExtensions_SelectionChanged(object sender, EventArgs e)
        {
            if (objectListViewExtensions.SelectedObject != null)
            {
                toolStripButtonChangeFileType.Enabled = true;
                toolStripButtonExportExtension.Enabled = true;
                toolStripButtonRemoveExtension.Enabled = true;
                toolStripButtonAddCommand.Enabled = true;

                addCommandActionToolStripMenuItem.Enabled = true;
                changeFileTypeActionToolStripMenuItem.Enabled = true;
                removeExtensionActionToolStripMenuItem.Enabled = true;
                exportExtensionActionToolStripMenuItem.Enabled = true;

                // MultiSelect is off on this list, so SelectedObject is the single highlighted
                // extension.
                var selectedFileExtension = (FileExtension)objectListViewExtensions.SelectedObject;
                if (selectedFileExtension != null)
                {
                    objectListViewContextMenu.SetObjects(selectedFileExtension.FileType.MenuCommands);
                }
                else
                {
                    objectListViewContextMenu.ClearObjects();
                }
            }
            else
            {
                toolStripButtonAddCommand.Enabled = false;
                toolStripButtonChangeFileType.Enabled = false;
                toolStripButtonExportExtension.Enabled = false;
                toolStripButtonRemoveExtension.Enabled = false;


                addCommandActionToolStripMenuItem.Enabled = false;
                changeFileTypeActionToolStripMenuItem.Enabled = false;
                removeExtensionActionToolStripMenuItem.Enabled = false;
                exportExtensionActionToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by the toolbar button, the Action menu item and the right-click item; does
        /// nothing when no extension is selected.
        /// </summary>
        private void exportExtensionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objectListViewExtensions.SelectedObject != null)
            {
                var fileextension = (FileExtension)objectListViewExtensions.SelectedObject;
                fileextension.Export();
            }
        }

        private void exportContextMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objectListViewContextMenu.SelectedObject != null)
            {
                var menuCommand = (MenuCommand)objectListViewContextMenu.SelectedObject;
                menuCommand.Export();
            }
        }

        /// <summary>
        /// Shared by the Change File Type button, its Action menu item and the right-click Edit
        /// item.
        /// </summary>
        private void editExtensionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objectListViewExtensions.SelectedObject != null)
            {
                var fileExtension = (FileExtension)objectListViewExtensions.SelectedObject;
                if (fileExtension != null)
                {
                    var changeFileType = new ChangeFileType()
                                             {
                                                 FileExtensionToChange = fileExtension
                                             };
                    changeFileType.ShowDialog();
                    // The row is refreshed and the command list reloaded whatever the dialog
                    // returns, because the extension's FileType may now be a different one with
                    // different commands.
                    objectListViewExtensions.RefreshObject(fileExtension);
                    objectListViewContextMenu.SetObjects(fileExtension.FileType.MenuCommands);
                }
            }
        }

        /// <summary>
        /// Shared by the Edit Command button, its Action menu item and the right-click Edit item.
        /// </summary>
        private void editContextMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objectListViewContextMenu.SelectedObject != null)
            {
                var menuCommand = (MenuCommand)objectListViewContextMenu.SelectedObject;
                var editCommandDialogResult = new CommandDialog()
                                                  {
                                                      MenuCommandToChange = menuCommand
                                                  }.ShowDialog();
                if (editCommandDialogResult.Equals(DialogResult.OK))
                {
                    // The list is reloaded from the command's FileType and the selection handler
                    // re-run so the command buttons match the rebuilt list; a cancelled dialog
                    // leaves both untouched.
                    objectListViewContextMenu.SetObjects(menuCommand.FileType.MenuCommands);
                    objectListViewContextMenu_SelectionChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Confirmation is asked before the selection is checked; the row leaves the list only when
        /// Remove reports success, so a failed removal stays visible.
        /// </summary>
        private void removeExtensionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dr = MessageBox.Show(Messages.RemoveMessage, Messages.RemoveCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr.Equals(DialogResult.Yes))
            {
                if (objectListViewExtensions.SelectedObject != null)
                {
                    var fileExtension = (FileExtension)objectListViewExtensions.SelectedObject;
                    if (fileExtension.Remove())
                    {
                        objectListViewExtensions.RemoveObject(objectListViewExtensions.SelectedObject);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for a command: confirm, then drop the row only if Remove returns true.
        /// </summary>
        private void removeContextMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dr = MessageBox.Show(Messages.RemoveMessage, Messages.RemoveCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr.Equals(DialogResult.Yes))
            {
                if (objectListViewContextMenu.SelectedObject != null)
                {
                    var menuCommand = (MenuCommand)objectListViewContextMenu.SelectedObject;
                    if (menuCommand.Remove())
                    {
                        objectListViewContextMenu.RemoveObject(objectListViewContextMenu.SelectedObject);
                    }
                }
            }
        }

        /// <summary>
        /// The new command is attached to the selected extension's FileType, and the right list is
        /// reloaded only when the dialog returns OK.
        /// </summary>
        private void toolStripButtonAddCommand_Click(object sender, EventArgs e)
        {
            if (objectListViewExtensions.SelectedObject != null)
            {
                var fileExtension = (FileExtension)objectListViewExtensions.SelectedObject;

                var newCommand = new CommandDialog()
                                     {
                                         FileTypeToAddCommand = fileExtension.FileType
                                     };
                var newCommandDialogResult = newCommand.ShowDialog();

                if (newCommandDialogResult.Equals(DialogResult.OK))
                {
                    objectListViewContextMenu.SetObjects(fileExtension.FileType.MenuCommands);
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var about = new About();
            about.ShowDialog();
        }

        /// <summary>
        /// Enables or disables the three command buttons and three command menu items together. Add
        /// Command is handled by the extension selection instead, since it needs only an extension.
        /// </summary>
        private void objectListViewContextMenu_SelectionChanged(object sender, EventArgs e)
        {
            if (objectListViewContextMenu.SelectedObject != null)
            {
                toolStripButtonEditCommand.Enabled = true;
                toolStripButtonExportCommand.Enabled = true;
                toolStripButtonRemoveContextMenu.Enabled = true;

                exportCommandActionToolStripMenuItem.Enabled = true;
                removeCommandActionToolStripMenuItem.Enabled = true;
                editCommandActionToolStripMenuItem.Enabled = true;
            }
            else
            {
                toolStripButtonEditCommand.Enabled = false;
                toolStripButtonExportCommand.Enabled = false;
                toolStripButtonRemoveContextMenu.Enabled = false;

                exportCommandActionToolStripMenuItem.Enabled = false;
                removeCommandActionToolStripMenuItem.Enabled = false;
                editCommandActionToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the filter on every keystroke; TextMatchFilter.Contains matches the text
        /// against the extension list's columns, and the command list is never filtered.
        /// </summary>
        private void filterTextBoxSearch_TextChanged(object sender, EventArgs e)
        {
            this.objectListViewExtensions.ModelFilter = TextMatchFilter.Contains(this.objectListViewExtensions, this.filterTextBoxSearch.Text);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Help.chm is looked up beside the executable; a start failure is shown with the
                // message as text and the full exception text as caption.
                Process.Start(Path.Combine(Application.StartupPath, "Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the support address to the shell so the default handler opens it; failures
                // are reported the same way as for Help.
                Process.Start("http://support.example");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every close, including through Application.Exit, so layout and list states are
        /// always written back before Save.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Record window sizes/positions
            Properties.Settings.Default.WindowSettings = WindowSettings.Record(
                Properties.Settings.Default.WindowSettings, this, this.splitContainerMain, this.splitContainerHorizontal);

            // Record filters
            var extensionsListState = this.objectListViewExtensions.SaveState();
            var contextMenuListState = this.objectListViewContextMenu.SaveState();
            // Base64 turns the byte arrays from SaveState into strings for the settings; the
            // constructor decodes them again.
            Properties.Settings.Default.ExtensionsListState = Convert.ToBase64String(extensionsListState);
            Properties.Settings.Default.ContextMenuListState = Convert.ToBase64String(contextMenuListState);

            // Save settings
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Only languages the translator knows are applied; the choice is saved at once, the form
        /// re-translated, and only the clicked item left checked.
        /// </summary>
        private void languageToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (Translator.Translation.Exists(e.ClickedItem.Text))
            {
                try
                {
                    Translator.Translation.CurrentLanguage = e.ClickedItem.Text;
                    Properties.Settings.Default.Language = Translator.Translation.CurrentLanguage;
                    Program.ReportCrashObject.CurrentCulture = HelperMethods.GetCultureInfo(Translator.Translation.CurrentLanguage);
                    Properties.Settings.Default.Save();
                    Translator.Translate(this);
                    foreach (var item in languageToolStripMenuItem.DropDownItems)
                    {
                        ((ToolStripMenuItem)item).Checked = item.Equals(e.ClickedItem);
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown with the exception type as caption, unlike the Help and
                    // Support handlers.
                    MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on this form, so settings are still saved.
            Application.Exit();
        }
        #endregion


        #region Controls Definition
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private MenuStrip menuStrip;
        private ToolStripContainer toolStripContainerMain;
        private SplitContainer splitContainerMain;
        private ObjectListView objectListViewExtensions;
        public OLVColumn olvColumnExtension;
        public OLVColumn olvColumnFileType;
        /// <summary>
        /// Its AspectName is empty; the column's text comes from the AspectGetter assigned in the
        /// constructor.
        /// </summary>
        public OLVColumn olvColumnDescription;
        private ObjectListView objectListViewContextMenu;
        public OLVColumn olvColumnName;
        public OLVColumn olvColumnCommand;
        /// <summary>
        /// Bound to KeyName and given DisplayIndex 1, so it appears between Name and Command.
        /// </summary>
        public OLVColumn olvColumnMenuKey;
        private ContextMenuStrip contextMenuStripExtensions;
        private ContextMenuStrip contextMenuStripContextMenu;
        public ToolStripMenuItem exportExtensionsToolStripMenuItem;
        public ToolStripMenuItem exportContextMenuToolStripMenuItem;
        public ToolStripMenuItem editExtensionsToolStripMenuItem;
        public ToolStripMenuItem removeExtensionsToolStripMenuItem;
        public ToolStripMenuItem editContextMenuToolStripMenuItem;
        public ToolStripMenuItem removeContextMenuToolStripMenuItem;
        private ToolStrip toolStripContextMenu;
        public ToolStripButton toolStripButtonEditCommand;
        private ToolStrip toolStripExtensions;
        public ToolStripButton toolStripButtonChangeFileType;
        public ToolStripButton toolStripButtonRemoveExtension;
        public ToolStripButton toolStripButtonRemoveContextMenu;
        public ToolStripButton toolStripButtonAddCommand;
        public ToolStripButton toolStripButtonExportCommand;
        public ToolStripButton toolStripButtonExportExtension;
        public ToolStripMenuItem helpMenuToolStripMenuItem;
        public ToolStripMenuItem helpToolStripMenuItem;
        public ToolStripMenuItem supportToolStripMenuItem;
        public ToolStripMenuItem aboutToolStripMenuItem;
        private FilterTextBox filterTextBoxSearch;
        private SplitContainer splitContainerHorizontal;
        public ToolStripMenuItem actionToolStripMenuItem;
        public ToolStripMenuItem changeFileTypeActionToolStripMenuItem;
        public ToolStripMenuItem removeExtensionActionToolStripMenuItem;
        public ToolStripMenuItem exportExtensionActionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        public ToolStripMenuItem addCommandActionToolStripMenuItem;
        public ToolStripMenuItem removeCommandActionToolStripMenuItem;
        public ToolStripMenuItem editCommandActionToolStripMenuItem;
        public ToolStripMenuItem exportCommandActionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorExit;
        public ToolStripMenuItem exitToolStripMenuItem;
        public ToolStripMenuItem addCommandToolStripMenuItem;
        public ToolStripMenuItem languageToolStripMenuItem;
        #endregion

     
      
        #region Form Definition

        /// <summary>
        /// Several items share one handler, for example three controls call
        /// toolStripButtonAddCommand_Click. The toolbar buttons and Action menu items start
        /// disabled until a selection enables them; the right-click items stay enabled, which is
        /// why every handler checks SelectedObject itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeFileTypeActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeExtensionActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportExtensionActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.addCommandActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeCommandActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCommandActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportCommandActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorExit = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainerMain = new System.Windows.Forms.ToolStripContainer();
            this.splitContainerHorizontal = new System.Windows.Forms.SplitContainer();
            this.filterTextBoxSearch = new File_Types_Editor.FilterTextBox();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.objectListViewExtensions = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnExtension = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnFileType = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDescription = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStripExtensions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editExtensionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportExtensionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeExtensionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectListViewContextMenu = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnName = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCommand = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnMenuKey = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStripContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editContextMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportContextMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeContextMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripExtensions = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonChangeFileType = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemoveExtension = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExportExtension = new System.Windows.Forms.ToolStripButton();
            this.toolStripContextMenu = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddCommand = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditCommand = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemoveContextMenu = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExportCommand = new System.Windows.Forms.ToolStripButton();
            this.menuStrip.SuspendLayout();
            this.toolStripContainerMain.ContentPanel.SuspendLayout();
            this.toolStripContainerMain.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainerMain.RightToolStripPanel.SuspendLayout();
            this.toolStripContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHorizontal)).BeginInit();
            this.splitContainerHorizontal.Panel1.SuspendLayout();
            this.splitContainerHorizontal.Panel2.SuspendLayout();
            this.splitContainerHorizontal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewExtensions)).BeginInit();
            this.contextMenuStripExtensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewContextMenu)).BeginInit();
            this.contextMenuStripContextMenu.SuspendLayout();
            this.toolStripExtensions.SuspendLayout();
            this.toolStripContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actionToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpMenuToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(634, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeFileTypeActionToolStripMenuItem,
            this.removeExtensionActionToolStripMenuItem,
            this.exportExtensionActionToolStripMenuItem,
            this.toolStripSeparator,
            this.addCommandActionToolStripMenuItem,
            this.removeCommandActionToolStripMenuItem,
            this.editCommandActionToolStripMenuItem,
            this.exportCommandActionToolStripMenuItem,
            this.toolStripSeparatorExit,
            this.exitToolStripMenuItem});
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionToolStripMenuItem.Text = "Action";
            // 
            // changeFileTypeActionToolStripMenuItem
            // 
            this.changeFileTypeActionToolStripMenuItem.Enabled = false;
            this.changeFileTypeActionToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.gear_16;
            this.changeFileTypeActionToolStripMenuItem.Name = "changeFileTypeActionToolStripMenuItem";
            this.changeFileTypeActionToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.changeFileTypeActionToolStripMenuItem.Text = "Change File Type";
            this.changeFileTypeActionToolStripMenuItem.Click += new System.EventHandler(this.editExtensionsToolStripMenuItem_Click);
            // 
            // removeExtensionActionToolStripMenuItem
            // 
            this.removeExtensionActionToolStripMenuItem.Enabled = false;
            this.removeExtensionActionToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.delete_16;
            this.removeExtensionActionToolStripMenuItem.Name = "removeExtensionActionToolStripMenuItem";
            this.removeExtensionActionToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.removeExtensionActionToolStripMenuItem.Text = "Remove Extension";
            this.removeExtensionActionToolStripMenuItem.Click += new System.EventHandler(this.removeExtensionsToolStripMenuItem_Click);
            // 
            // exportExtensionActionToolStripMenuItem
            // 
            this.exportExtensionActionToolStripMenuItem.Enabled = false;
            this.exportExtensionActionToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.document_export_16;
            this.exportExtensionActionToolStripMenuItem.Name = "exportExtensionActionToolStripMenuItem";
            this.exportExtensionActionToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.exportExtensionActionToolStripMenuItem.Text = "Export Extension";
            this.exportExtensionActionToolStripMenuItem.Click += new System.EventHandler(this.exportExtensionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(174, 6);
            // 
            // addCommandActionToolStripMenuItem
            // 
            this.addCommandActionToolStripMenuItem.Enabled = false;
            this.addCommandActionToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.plus_16;
            this.addCommandActionToolStripMenuItem.Name = "addCommandActionToolStripMenuItem";
            this.addCommandActionToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.addCommandActionToolStripMenuItem.Text = "Add Command";
            this.addCommandActionToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonAddCommand_Click);
            // 
            // removeCommandActionToolStripMenuItem
            // 
            this.removeCommandActionToolStripMenuItem.Enabled = false;
            this.removeCommandActionToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.delete_16;
            this.removeCommandActionToolStripMenuItem.Name = "removeCommandActionToolStripMenuItem";
            this.removeCommandActionToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.removeCommandActionToolStripMenuItem.Text = "Remove Command";
            this.removeCommandActionToolStripMenuItem.Click += new System.EventHandler(this.removeContextMenuToolStripMenuItem_Click);
            // 
            // editCommandActionToolStripMenuItem
            // 
            this.editCommandActionToolStripMenuItem.Enabled = false;
            this.editCommandActionToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.gear_16;
            this.editCommandActionToolStripMenuItem.Name = "editCommandActionToolStripMenuItem";
            this.editCommandActionToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.editCommandActionToolStripMenuItem.Text = "Edit Command";
            this.editCommandActionToolStripMenuItem.Click += new System.EventHandler(this.editContextMenuToolStripMenuItem_Click);
            // 
            // exportCommandActionToolStripMenuItem
            // 
            this.exportCommandActionToolStripMenuItem.Enabled = false;
            this.exportCommandActionToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.document_export_16;
            this.exportCommandActionToolStripMenuItem.Name = "exportCommandActionToolStripMenuItem";
            this.exportCommandActionToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.exportCommandActionToolStripMenuItem.Text = "Export Command";
            this.exportCommandActionToolStripMenuItem.Click += new System.EventHandler(this.exportContextMenuToolStripMenuItem_Click);
            // 
            // toolStripSeparatorExit
            // 
            this.toolStripSeparatorExit.Name = "toolStripSeparatorExit";
            this.toolStripSeparatorExit.Size = new System.Drawing.Size(174, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languageToolStripMenuItem_DropDownItemClicked);
            // 
            // helpMenuToolStripMenuItem
            // 
            this.helpMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpMenuToolStripMenuItem.Name = "helpMenuToolStripMenuItem";
            this.helpMenuToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.book_16;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.comment_box_16;
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.info_rhombus_16;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripContainerMain
            // 
            // 
            // toolStripContainerMain.ContentPanel
            // 
            this.toolStripContainerMain.ContentPanel.Controls.Add(this.splitContainerHorizontal);
            this.toolStripContainerMain.ContentPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toolStripContainerMain.ContentPanel.Size = new System.Drawing.Size(560, 389);
            this.toolStripContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // toolStripContainerMain.LeftToolStripPanel
            // 
            this.toolStripContainerMain.LeftToolStripPanel.Controls.Add(this.toolStripExtensions);
            this.toolStripContainerMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainerMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toolStripContainerMain.Name = "toolStripContainerMain";
            // 
            // toolStripContainerMain.RightToolStripPanel
            // 
            this.toolStripContainerMain.RightToolStripPanel.Controls.Add(this.toolStripContextMenu);
            this.toolStripContainerMain.Size = new System.Drawing.Size(634, 414);
            this.toolStripContainerMain.TabIndex = 1;
            this.toolStripContainerMain.Text = "toolStripContainer1";
            // 
            // splitContainerHorizontal
            // 
            this.splitContainerHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHorizontal.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerHorizontal.IsSplitterFixed = true;
            this.splitContainerHorizontal.Location = new System.Drawing.Point(0, 0);
            this.splitContainerHorizontal.Name = "splitContainerHorizontal";
            this.splitContainerHorizontal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerHorizontal.Panel1
            // 
            this.splitContainerHorizontal.Panel1.Controls.Add(this.filterTextBoxSearch);
            // 
            // splitContainerHorizontal.Panel2
            // 
            this.splitContainerHorizontal.Panel2.Controls.Add(this.splitContainerMain);
            this.splitContainerHorizontal.Size = new System.Drawing.Size(560, 389);
            this.splitContainerHorizontal.SplitterDistance = 25;
            this.splitContainerHorizontal.TabIndex = 2;
            // 
            // filterTextBoxSearch
            // 
            this.filterTextBoxSearch.BackColor = System.Drawing.SystemColors.Info;
            this.filterTextBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.filterTextBoxSearch.ClearButtonImage = global::File_Types_Editor.Properties.Resources.cross_16;
            this.filterTextBoxSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterTextBoxSearch.Location = new System.Drawing.Point(0, 0);
            this.filterTextBoxSearch.Name = "filterTextBoxSearch";
            this.filterTextBoxSearch.Size = new System.Drawing.Size(560, 21);
            this.filterTextBoxSearch.TabIndex = 0;
            this.filterTextBoxSearch.TextChanged += new System.EventHandler(this.filterTextBoxSearch_TextChanged);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.objectListViewExtensions);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.objectListViewContextMenu);
            this.splitContainerMain.Size = new System.Drawing.Size(560, 360);
            this.splitContainerMain.SplitterDistance = 290;
            this.splitContainerMain.TabIndex = 0;
            // 
            // objectListViewExtensions
            // 
            this.objectListViewExtensions.AllColumns.Add(this.olvColumnExtension);
            this.objectListViewExtensions.AllColumns.Add(this.olvColumnFileType);
            this.objectListViewExtensions.AllColumns.Add(this.olvColumnDescription);
            this.objectListViewExtensions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnExtension,
            this.olvColumnFileType,
            this.olvColumnDescription});
            this.objectListViewExtensions.ContextMenuStrip = this.contextMenuStripExtensions;
            this.objectListViewExtensions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewExtensions.FullRowSelect = true;
            this.objectListViewExtensions.Location = new System.Drawing.Point(0, 0);
            this.objectListViewExtensions.MultiSelect = false;
            this.objectListViewExtensions.Name = "objectListViewExtensions";
            this.objectListViewExtensions.ShowCommandMenuOnRightClick = true;
            this.objectListViewExtensions.ShowGroups = false;
            this.objectListViewExtensions.ShowItemCountOnGroups = true;
            this.objectListViewExtensions.Size = new System.Drawing.Size(290, 360);
            this.objectListViewExtensions.TabIndex = 0;
            this.objectListViewExtensions.UseCompatibleStateImageBehavior = false;
            this.objectListViewExtensions.UseFilterIndicator = true;
            this.objectListViewExtensions.UseFiltering = true;
            this.objectListViewExtensions.View = System.Windows.Forms.View.Details;
            this.objectListViewExtensions.SelectionChanged += new System.EventHandler(this.objectListViewExtensions_SelectionChanged);
            // 
            // olvColumnExtension
            // 
            this.olvColumnExtension.AspectName = "Extension";
            this.olvColumnExtension.Groupable = false;
            this.olvColumnExtension.Text = "Extension";
            this.olvColumnExtension.Width = 100;
            // 
            // olvColumnFileType
            // 
            this.olvColumnFileType.AspectName = "FileType.ProgID";
            this.olvColumnFileType.Text = "FileType";
            this.olvColumnFileType.Width = 200;
            // 
            // olvColumnDescription
            // 
            this.olvColumnDescription.AspectName = "";
            this.olvColumnDescription.Text = "Description";
            this.olvColumnDescription.Width = 200;
            // 
            // contextMenuStripExtensions
            // 
            this.contextMenuStripExtensions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCommandToolStripMenuItem,
            this.editExtensionsToolStripMenuItem,
            this.exportExtensionsToolStripMenuItem,
            this.removeExtensionsToolStripMenuItem});
            this.contextMenuStripExtensions.Name = "contextMenuStripExtensions";
            this.contextMenuStripExtensions.Size = new System.Drawing.Size(157, 92);
            // 
            // addCommandToolStripMenuItem
            // 
            this.addCommandToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.plus_16;
            this.addCommandToolStripMenuItem.Name = "addCommandToolStripMenuItem";
            this.addCommandToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.addCommandToolStripMenuItem.Text = "Add Command";
            this.addCommandToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonAddCommand_Click);
            // 
            // editExtensionsToolStripMenuItem
            // 
            this.editExtensionsToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.gear_16;
            this.editExtensionsToolStripMenuItem.Name = "editExtensionsToolStripMenuItem";
            this.editExtensionsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.editExtensionsToolStripMenuItem.Text = "Edit";
            this.editExtensionsToolStripMenuItem.Click += new System.EventHandler(this.editExtensionsToolStripMenuItem_Click);
            // 
            // exportExtensionsToolStripMenuItem
            // 
            this.exportExtensionsToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.document_export_16;
            this.exportExtensionsToolStripMenuItem.Name = "exportExtensionsToolStripMenuItem";
            this.exportExtensionsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.exportExtensionsToolStripMenuItem.Text = "Export";
            this.exportExtensionsToolStripMenuItem.Click += new System.EventHandler(this.exportExtensionsToolStripMenuItem_Click);
            // 
            // removeExtensionsToolStripMenuItem
            // 
            this.removeExtensionsToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.delete_16;
            this.removeExtensionsToolStripMenuItem.Name = "removeExtensionsToolStripMenuItem";
            this.removeExtensionsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.removeExtensionsToolStripMenuItem.Text = "Remove";
            this.removeExtensionsToolStripMenuItem.Click += new System.EventHandler(this.removeExtensionsToolStripMenuItem_Click);
            // 
            // objectListViewContextMenu
            // 
            this.objectListViewContextMenu.AllColumns.Add(this.olvColumnName);
            this.objectListViewContextMenu.AllColumns.Add(this.olvColumnCommand);
            this.objectListViewContextMenu.AllColumns.Add(this.olvColumnMenuKey);
            this.objectListViewContextMenu.CheckBoxes = true;
            this.objectListViewContextMenu.CheckedAspectName = "Enabled";
            this.objectListViewContextMenu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnName,
            this.olvColumnCommand,
            this.olvColumnMenuKey});
            this.objectListViewContextMenu.ContextMenuStrip = this.contextMenuStripContextMenu;
            this.objectListViewContextMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewContextMenu.FullRowSelect = true;
            this.objectListViewContextMenu.Location = new System.Drawing.Point(0, 0);
            this.objectListViewContextMenu.MultiSelect = false;
            this.objectListViewContextMenu.Name = "objectListViewContextMenu";
            this.objectListViewContextMenu.ShowCommandMenuOnRightClick = true;
            this.objectListViewContextMenu.ShowGroups = false;
            this.objectListViewContextMenu.ShowItemCountOnGroups = true;
            this.objectListViewContextMenu.Size = new System.Drawing.Size(266, 360);
            this.objectListViewContextMenu.TabIndex = 0;
            this.objectListViewContextMenu.UseCompatibleStateImageBehavior = false;
            this.objectListViewContextMenu.UseFilterIndicator = true;
            this.objectListViewContextMenu.UseFiltering = true;
            this.objectListViewContextMenu.View = System.Windows.Forms.View.Details;
            this.objectListViewContextMenu.SelectionChanged += new System.EventHandler(this.objectListViewContextMenu_SelectionChanged);
            // 
            // olvColumnName
            // 
            this.olvColumnName.AspectName = "Name";
            this.olvColumnName.Text = "Name";
            this.olvColumnName.UseInitialLetterForGroup = true;
            this.olvColumnName.Width = 200;
            // 
            // olvColumnCommand
            // 
            this.olvColumnCommand.AspectName = "Command";
            this.olvColumnCommand.DisplayIndex = 2;
            this.olvColumnCommand.Groupable = false;
            this.olvColumnCommand.Text = "Command";
            this.olvColumnCommand.Width = 250;
            // 
            // olvColumnMenuKey
            // 
            this.olvColumnMenuKey.AspectName = "KeyName";
            this.olvColumnMenuKey.DisplayIndex = 1;
            this.olvColumnMenuKey.Groupable = false;
            this.olvColumnMenuKey.Text = "MenuKey";
            this.olvColumnMenuKey.Width = 200;
            // 
            // contextMenuStripContextMenu
            // 
            this.contextMenuStripContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editContextMenuToolStripMenuItem,
            this.exportContextMenuToolStripMenuItem,
            this.removeContextMenuToolStripMenuItem});
            this.contextMenuStripContextMenu.Name = "contextMenuStripContextMenu";
            this.contextMenuStripContextMenu.Size = new System.Drawing.Size(118, 70);
            // 
            // editContextMenuToolStripMenuItem
            // 
            this.editContextMenuToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.gear_16;
            this.editContextMenuToolStripMenuItem.Name = "editContextMenuToolStripMenuItem";
            this.editContextMenuToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.editContextMenuToolStripMenuItem.Text = "Edit";
            this.editContextMenuToolStripMenuItem.Click += new System.EventHandler(this.editContextMenuToolStripMenuItem_Click);
            // 
            // exportContextMenuToolStripMenuItem
            // 
            this.exportContextMenuToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.document_export_16;
            this.exportContextMenuToolStripMenuItem.Name = "exportContextMenuToolStripMenuItem";
            this.exportContextMenuToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.exportContextMenuToolStripMenuItem.Text = "Export";
            this.exportContextMenuToolStripMenuItem.Click += new System.EventHandler(this.exportContextMenuToolStripMenuItem_Click);
            // 
            // removeContextMenuToolStripMenuItem
            // 
            this.removeContextMenuToolStripMenuItem.Image = global::File_Types_Editor.Properties.Resources.delete_16;
            this.removeContextMenuToolStripMenuItem.Name = "removeContextMenuToolStripMenuItem";
            this.removeContextMenuToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeContextMenuToolStripMenuItem.Text = "Remove";
            this.removeContextMenuToolStripMenuItem.Click += new System.EventHandler(this.removeContextMenuToolStripMenuItem_Click);
            // 
            // toolStripExtensions
            // 
            this.toolStripExtensions.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExtensions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonChangeFileType,
            this.toolStripButtonRemoveExtension,
            this.toolStripButtonExportExtension});
            this.toolStripExtensions.Location = new System.Drawing.Point(0, 3);
            this.toolStripExtensions.Name = "toolStripExtensions";
            this.toolStripExtensions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripExtensions.Size = new System.Drawing.Size(37, 128);
            this.toolStripExtensions.TabIndex = 0;
            // 
            // toolStripButtonChangeFileType
            // 
            this.toolStripButtonChangeFileType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChangeFileType.Enabled = false;
            this.toolStripButtonChangeFileType.Image = global::File_Types_Editor.Properties.Resources.gear_32;
            this.toolStripButtonChangeFileType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonChangeFileType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChangeFileType.Name = "toolStripButtonChangeFileType";
            this.toolStripButtonChangeFileType.Size = new System.Drawing.Size(35, 36);
            this.toolStripButtonChangeFileType.Text = "Change File Type";
            this.toolStripButtonChangeFileType.Click += new System.EventHandler(this.editExtensionsToolStripMenuItem_Click);
            // 
            // toolStripButtonRemoveExtension
            // 
            this.toolStripButtonRemoveExtension.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveExtension.Enabled = false;
            this.toolStripButtonRemoveExtension.Image = global::File_Types_Editor.Properties.Resources.delete_32;
            this.toolStripButtonRemoveExtension.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRemoveExtension.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveExtension.Name = "toolStripButtonRemoveExtension";
            this.toolStripButtonRemoveExtension.Size = new System.Drawing.Size(35, 36);
            this.toolStripButtonRemoveExtension.Text = "Remove Extension";
            this.toolStripButtonRemoveExtension.Click += new System.EventHandler(this.removeExtensionsToolStripMenuItem_Click);
            // 
            // toolStripButtonExportExtension
            // 
            this.toolStripButtonExportExtension.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExportExtension.Enabled = false;
            this.toolStripButtonExportExtension.Image = global::File_Types_Editor.Properties.Resources.document_export;
            this.toolStripButtonExportExtension.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonExportExtension.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExportExtension.Name = "toolStripButtonExportExtension";
            this.toolStripButtonExportExtension.Size = new System.Drawing.Size(35, 36);
            this.toolStripButtonExportExtension.Text = "Export Extension";
            this.toolStripButtonExportExtension.Click += new System.EventHandler(this.exportExtensionsToolStripMenuItem_Click);
            // 
            // toolStripContextMenu
            // 
            this.toolStripContextMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddCommand,
            this.toolStripButtonEditCommand,
            this.toolStripButtonRemoveContextMenu,
            this.toolStripButtonExportCommand});
            this.toolStripContextMenu.Location = new System.Drawing.Point(0, 4);
            this.toolStripContextMenu.Name = "toolStripContextMenu";
            this.toolStripContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripContextMenu.Size = new System.Drawing.Size(37, 167);
            this.toolStripContextMenu.TabIndex = 0;
            // 
            // toolStripButtonAddCommand
            // 
            this.toolStripButtonAddCommand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddCommand.Enabled = false;
            this.toolStripButtonAddCommand.Image = global::File_Types_Editor.Properties.Resources.plus_32;
            this.toolStripButtonAddCommand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAddCommand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddCommand.Name = "toolStripButtonAddCommand";
            this.toolStripButtonAddCommand.Size = new System.Drawing.Size(35, 36);
            this.toolStripButtonAddCommand.Text = "Add Command";
            this.toolStripButtonAddCommand.Click += new System.EventHandler(this.toolStripButtonAddCommand_Click);
            // 
            // toolStripButtonEditCommand
            // 
            this.toolStripButtonEditCommand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEditCommand.Enabled = false;
            this.toolStripButtonEditCommand.Image = global::File_Types_Editor.Properties.Resources.gear_32;
            this.toolStripButtonEditCommand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEditCommand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEditCommand.Name = "toolStripButtonEditCommand";
            this.toolStripButtonEditCommand.Size = new System.Drawing.Size(35, 36);
            this.toolStripButtonEditCommand.Text = "Edit Command";
            this.toolStripButtonEditCommand.Click += new System.EventHandler(this.editContextMenuToolStripMenuItem_Click);
            // 
            // toolStripButtonRemoveContextMenu
            // 
            this.toolStripButtonRemoveContextMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveContextMenu.Enabled = false;
            this.toolStripButtonRemoveContextMenu.Image = global::File_Types_Editor.Properties.Resources.delete_32;
            this.toolStripButtonRemoveContextMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRemoveContextMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveContextMenu.Name = "toolStripButtonRemoveContextMenu";
            this.toolStripButtonRemoveContextMenu.Size = new System.Drawing.Size(35, 36);
            this.toolStripButtonRemoveContextMenu.Text = "Remove Command";
            this.toolStripButtonRemoveContextMenu.Click += new System.EventHandler(this.removeContextMenuToolStripMenuItem_Click);
            // 
            // toolStripButtonExportCommand
            // 
            this.toolStripButtonExportCommand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExportCommand.Enabled = false;
            this.toolStripButtonExportCommand.Image = global::File_Types_Editor.Properties.Resources.document_export;
            this.toolStripButtonExportCommand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonExportCommand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExportCommand.Name = "toolStripButtonExportCommand";
            this.toolStripButtonExportCommand.Size = new System.Drawing.Size(35, 36);
            this.toolStripButtonExportCommand.Text = "Export Command";
            this.toolStripButtonExportCommand.Click += new System.EventHandler(this.exportContextMenuToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 438);
            this.Controls.Add(this.toolStripContainerMain);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(650, 476);
            this.Name = "FormMain";
            this.Text = "File Types Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStripContainerMain.ContentPanel.ResumeLayout(false);
            this.toolStripContainerMain.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainerMain.LeftToolStripPanel.PerformLayout();
            this.toolStripContainerMain.RightToolStripPanel.ResumeLayout(false);
            this.toolStripContainerMain.RightToolStripPanel.PerformLayout();
            this.toolStripContainerMain.ResumeLayout(false);
            this.toolStripContainerMain.PerformLayout();
            this.splitContainerHorizontal.Panel1.ResumeLayout(false);
            this.splitContainerHorizontal.Panel1.PerformLayout();
            this.splitContainerHorizontal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHorizontal)).EndInit();
            this.splitContainerHorizontal.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewExtensions)).EndInit();
            this.contextMenuStripExtensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewContextMenu)).EndInit();
            this.contextMenuStripContextMenu.ResumeLayout(false);
            this.toolStripExtensions.ResumeLayout(false);
            this.toolStripExtensions.PerformLayout();
            this.toolStripContextMenu.ResumeLayout(false);
            this.toolStripContextMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the two right-click menu strips created with it in
            // InitializeComponent, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
