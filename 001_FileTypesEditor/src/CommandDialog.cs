/*
 * Modal form that collects a context-menu command's display name, program location, arguments and
 * icon, then saves it through MenuCommand. The caller sets MenuCommandToChange to edit an existing
 * command, or leaves it null and sets FileTypeToAddCommand to add one. The Load handler turns that
 * choice into _edit. The Accept handler validates the fields and then calls MenuCommand.Edit or
 * MenuCommand.Add. A failed check marks the text boxes with errors and keeps the form open, and
 * success sets DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using File_Types_Editor.Properties;
using Microsoft.Win32;

namespace File_Types_Editor
{
    /// <summary>
    /// Dialog form for editing or adding new menu command.
    /// </summary>
    public class CommandDialog : Form
    {
        #region Fields

        /// <summary>
        /// Set by the caller before showing the form to edit that command. If it is left null the
        /// form is in add mode, and after a successful add it holds the newly created command.
        /// </summary>
        public MenuCommand MenuCommandToChange;
        /// <summary>
        /// Needed in add mode only. Its ProgID locates the shell key that is checked for
        /// duplicates, and it becomes the new command's FileType.
        /// </summary>
        public FileType FileTypeToAddCommand;
        /// <summary>
        /// Set in the Load handler when MenuCommandToChange is non-null, so it stays false until
        /// the form has loaded.
        /// </summary>
        bool _edit;

        private IContainer components;
        public Label labelName;
        private TextBox textBoxName;
        public Label labelLocation;
        private TextBox textBoxLocation;
        public Button buttonBrowse;
        public Label labelArguments;
        private TextBox textBoxArguments;
        public Button buttonAccept;
        public Button buttonCancel;
        private OpenFileDialog openFileDialog;
        private TextBox textBoxIcon;
        public Button buttonBrowseIcon;
        private PictureBox pictureBoxIcon;
        public Label labelIcon;
        private ErrorProvider errorProvider;
        private TableLayoutPanel tableLayoutPanel1;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor for dialog form.
        /// </summary>
        public CommandDialog()
        {
            // Runs first so that the controls exist when the following calls receive the form.
            InitializeComponent();
            HelperMethods.FixFonts(this);

            NLocalizer.Translator.Translate(this);
        }

        #endregion Constructors
        

        #region Properties
        /// <summary>
        /// Text property, overrided for translation.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        #endregion

        #region Methods

        #region Control Event Handlers

        /// <summary>
        /// Opens Open file dialog to choose a location.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The location box changes only when the user confirms a file; cancelling leaves it as
            // it was.
            if(openFileDialog.ShowDialog().Equals(DialogResult.OK))
                textBoxLocation.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Verifies data inputted and edits/adds menu command accordingly.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            bool error = false;
            var keyName = string.Empty;

            if(!_edit)
            {
                // The registry verb key name comes from the display name with spaces removed and
                // lower-cased, e.g. "Open With Notepad" becomes "openwithnotepad". Only add mode
                // computes it.
                keyName = textBoxName.Text.Replace(" ", string.Empty).ToLower();
                // If HKEY_CLASSES_ROOT\{ProgID}\shell\{keyName} already exists, the new command
                // would collide with it, so the clash is reported on the name box.
                using(var existingKey = Registry.ClassesRoot.OpenSubKey(string.Format(@"{0}\shell\{1}", FileTypeToAddCommand.ProgID, keyName)))
                {
                    if(existingKey != null)
                    {
                        errorProvider.SetError(textBoxName, Messages.ContextMenuEntryExistsError);
                        error = true;
                    }
                    else
                        errorProvider.SetError(textBoxName, "");
                }
            }

            if(String.IsNullOrEmpty(textBoxName.Text.Trim()))
            {
                errorProvider.SetError(textBoxName, Messages.EmptyNameError);
                error = true;
            }
            else if(!error)
                errorProvider.SetError(textBoxName, "");

            if(String.IsNullOrEmpty(textBoxLocation.Text.Trim()))
            {
                errorProvider.SetError(textBoxLocation, Messages.EmptyLocationError);
                error = true;
            }
            else
                errorProvider.SetError(textBoxLocation, "");

            if(error)
            {
                // None keeps the modal form open so the user can correct the flagged fields.
                DialogResult = DialogResult.None;
                return;
            }

            errorProvider.Clear();
            
            // Edit mode updates the loaded command in place and keeps its KeyName, so renaming
            // changes only the displayed name.
            if(_edit)
            {
                MenuCommandToChange.Name = textBoxName.Text.Trim();
                MenuCommandToChange.Location = textBoxLocation.Text.Trim();
                MenuCommandToChange.Arguments = textBoxArguments.Text.Trim();
                MenuCommandToChange.Icon = textBoxIcon.Text.Trim();
                MenuCommandToChange.Edit();
            }
            else
            {
                // A new command starts enabled and uses the key name computed during validation.
                MenuCommandToChange = new MenuCommand()
                                          {
                                              Name = textBoxName.Text.Trim(),
                                              KeyName = keyName,
                                              Location = textBoxLocation.Text.Trim(),
                                              Arguments = textBoxArguments.Text.Trim(), 
                                              Icon = textBoxIcon.Text.Trim(),
                                              FileType = FileTypeToAddCommand,
                                              EnabledFlag = true
                                          };
                MenuCommandToChange.Add();
            }

            // Closes the modal form and reports success to the caller once Edit or Add has
            // returned.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Displays Pick Icon dialog to pick icon.
        /// </summary>
        private void buttonBrowseIcon_Click(object sender, EventArgs e)
        {
            // The current text seeds the picker, and the preview is refreshed from whatever the
            // picker returns.
            textBoxIcon.Text = HelperMethods.PickIconDialog(textBoxIcon.Text);
            pictureBoxIcon.Image = HelperMethods.GetImage(textBoxIcon.Text);
        }

        /// <summary>
        /// Loaded.
        /// </summary>
        private void CommandDialog_Load(object sender, EventArgs e)
        {
            // The icon controls are created disabled and become usable only when the OS version is
            // 6.1 or later.
            if(Environment.OSVersion.Version >= new Version(6, 1))
            {
                //enable controls
                textBoxIcon.Enabled = true;
                pictureBoxIcon.Enabled = true;
                buttonBrowseIcon.Enabled = true;
            }
            if(MenuCommandToChange != null)
            {
                _edit = true;
                Text = Messages.EditCommandText;

                //show current values in the controls
                textBoxLocation.Text = MenuCommandToChange.Location;
                textBoxName.Text = MenuCommandToChange.Name;
                textBoxArguments.Text = MenuCommandToChange.Arguments;

                // Without an icon, the placeholder picture set in the designer stays visible.
                if(!String.IsNullOrEmpty(MenuCommandToChange.Icon))
                {
                    textBoxIcon.Text = MenuCommandToChange.Icon;
                    pictureBoxIcon.Image = HelperMethods.GetImage(MenuCommandToChange.Icon);
                }
            }
            else
                Text = Messages.AddCommandText;

        }
        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a two-column table of nine fixed-height rows holds the labels, inputs
        /// and browse buttons. Accept is the form's AcceptButton. Cancel is the CancelButton with
        /// DialogResult.Cancel, so it closes the form without a handler. The arguments box starts
        /// as "%1" in quotes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.labelLocation = new Label();
            this.textBoxLocation = new TextBox();
            this.buttonBrowse = new Button();
            this.labelArguments = new Label();
            this.textBoxArguments = new TextBox();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.textBoxIcon = new TextBox();
            this.buttonBrowseIcon = new Button();
            this.pictureBoxIcon = new PictureBox();
            this.labelIcon = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            this.tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelName, 2);
            this.labelName.Dock = DockStyle.Bottom;
            this.labelName.Location = new Point(3, 20);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(327, 30);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Type the name of the command,  this is what will appear when right click menu of this file type.";
            // 
            // textBoxName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textBoxName, 2);
            this.textBoxName.Dock = DockStyle.Bottom;
            this.errorProvider.SetIconPadding(this.textBoxName, 2);
            this.textBoxName.Location = new Point(3, 66);
            this.textBoxName.Margin = new Padding(3, 3, 20, 3);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(310, 21);
            this.textBoxName.TabIndex = 0;
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLocation, 2);
            this.labelLocation.Dock = DockStyle.Bottom;
            this.labelLocation.Location = new Point(3, 110);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new Size(327, 30);
            this.labelLocation.TabIndex = 2;
            this.labelLocation.Text = "Choose the location of application or script to carry out the action associated with this command.";
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Dock = DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.textBoxLocation, 2);
            this.textBoxLocation.Location = new Point(3, 152);
            this.textBoxLocation.Margin = new Padding(3, 12, 20, 3);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.Size = new Size(219, 21);
            this.textBoxLocation.TabIndex = 2;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Dock = DockStyle.Bottom;
            this.buttonBrowse.Image = Resources.folder_explore;
            this.buttonBrowse.Location = new Point(245, 146);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(85, 31);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // labelArguments
            // 
            this.labelArguments.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelArguments, 2);
            this.labelArguments.Dock = DockStyle.Bottom;
            this.labelArguments.Location = new Point(3, 185);
            this.labelArguments.Name = "labelArguments";
            this.labelArguments.Size = new Size(327, 45);
            this.labelArguments.TabIndex = 5;
            this.labelArguments.Text = "Type the command line arguments pass to the application or script; Include \"%1\" (with quotes) to pass the location of file.";
            // 
            // textBoxArguments
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textBoxArguments, 2);
            this.textBoxArguments.Dock = DockStyle.Bottom;
            this.textBoxArguments.Location = new Point(3, 246);
            this.textBoxArguments.Margin = new Padding(3, 3, 20, 3);
            this.textBoxArguments.Name = "textBoxArguments";
            this.textBoxArguments.Size = new Size(310, 21);
            this.textBoxArguments.TabIndex = 3;
            this.textBoxArguments.Text = "\"%1\"";
            // 
            // buttonAccept
            // 
            this.buttonAccept.Dock = DockStyle.Right;
            this.buttonAccept.Location = new Point(151, 363);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(88, 34);
            this.buttonAccept.TabIndex = 6;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Dock = DockStyle.Fill;
            this.buttonCancel.Location = new Point(245, 363);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(85, 34);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxIcon
            // 
            this.textBoxIcon.Dock = DockStyle.Bottom;
            this.textBoxIcon.Enabled = false;
            this.textBoxIcon.Location = new Point(3, 331);
            this.textBoxIcon.Margin = new Padding(3, 3, 20, 8);
            this.textBoxIcon.Name = "textBoxIcon";
            this.textBoxIcon.Size = new Size(219, 21);
            this.textBoxIcon.TabIndex = 5;
            // 
            // buttonBrowseIcon
            // 
            this.buttonBrowseIcon.Dock = DockStyle.Bottom;
            this.buttonBrowseIcon.Enabled = false;
            this.buttonBrowseIcon.Image = Resources.folder_explore;
            this.buttonBrowseIcon.Location = new Point(245, 326);
            this.buttonBrowseIcon.Name = "buttonBrowseIcon";
            this.buttonBrowseIcon.Size = new Size(85, 31);
            this.buttonBrowseIcon.TabIndex = 4;
            this.buttonBrowseIcon.Text = "Browse";
            this.buttonBrowseIcon.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonBrowseIcon.UseVisualStyleBackColor = true;
            this.buttonBrowseIcon.Click += new EventHandler(this.buttonBrowseIcon_Click);
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Dock = DockStyle.Bottom;
            this.pictureBoxIcon.Enabled = false;
            this.pictureBoxIcon.Image = Resources.picture_32;
            this.pictureBoxIcon.InitialImage = Resources.picture_32;
            this.pictureBoxIcon.Location = new Point(272, 285);
            this.pictureBoxIcon.Margin = new Padding(30, 3, 28, 3);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new Size(33, 32);
            this.pictureBoxIcon.TabIndex = 10;
            this.pictureBoxIcon.TabStop = false;
            // 
            // labelIcon
            // 
            this.labelIcon.AutoSize = true;
            this.labelIcon.Dock = DockStyle.Bottom;
            this.labelIcon.Location = new Point(3, 290);
            this.labelIcon.MaximumSize = new Size(314, 0);
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.Size = new Size(236, 30);
            this.labelIcon.TabIndex = 9;
            this.labelIcon.Text = "Browse for icon associated with this command.";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 242F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 91F));
            this.tableLayoutPanel1.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonCancel, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBoxIcon, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.buttonAccept, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBoxName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLocation, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLocation, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelIcon, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.buttonBrowse, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelArguments, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBoxArguments, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.buttonBrowseIcon, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxIcon, 1, 6);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new Size(333, 398);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // CommandDialog
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(333, 398);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add or Edit Command";
            this.Load += new EventHandler(this.CommandDialog_Load);
            ((ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer

        #endregion Methods
    }
}
