/*
 * Shows a form for adding or editing a registry file type and saves the result through FileType.
 * Load picks the mode from whether FileTypeToChange was set before the form was shown. That mode,
 * kept in _edit, steers both the checks and the saving step in the Accept handler. Browse fills in
 * the icon path and refreshes its preview. Accept sets DialogResult to OK only after a save.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using NLocalizer;

namespace File_Types_Editor
{
    public partial class FileTypeDialog : Form
    {
        public FileTypeDialog()
        {
            // The controls must exist before the form is passed to the font and translation
            // helpers.
            InitializeComponent();
            HelperMethods.FixFonts(this);
            Translator.Translate(this);
        }

        public override sealed string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Every check runs even after an earlier one fails, so each invalid box gets its own error
        /// icon in one click.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            bool error = false;
            if (string.IsNullOrEmpty(textBoxProgID.Text.Trim()))
            {
                error = true;
                errorProvider.SetError(textBoxProgID, Messages.EmptyProgIDError);
            }
            else
            {
                errorProvider.SetError(textBoxProgID, "");
            }

            // Duplicates are checked only when adding a non-empty ProgID. In edit mode the ProgID box
            // is read-only and the key already exists.
            if (!_edit && !error)
            {
                // The ProgID is checked as Add will write it, trimmed.
                using (var progIdKey = Registry.ClassesRoot.OpenSubKey(textBoxProgID.Text.Trim()))
                {
                    if (progIdKey != null)
                    {
                        error = true;
                        errorProvider.SetError(textBoxProgID, Messages.ProgIDExitsError);
                    }
                    else
                    {
                        errorProvider.SetError(textBoxProgID, "");
                    }
                }
            }

            // The icon path is only checked for being non-blank, not for pointing at an existing
            // file.
            if (string.IsNullOrEmpty(textBoxIcon.Text.Trim()))
            {
                error = true;
                errorProvider.SetError(textBoxIcon, Messages.EmptyIconError);
            }
            else
            {
                errorProvider.SetError(textBoxIcon, "");
            }

            if (error)
            {
                // None keeps the form open so the user can correct the marked fields.
                DialogResult = DialogResult.None;
                return;
            }

            errorProvider.Clear();
            if (_edit)
            {
                // The values are copied onto the existing object before Edit is called, so Edit
                // sees them. The ProgID stays the same because its box is read-only in this mode.
                FileTypeToChange.ProgID = textBoxProgID.Text;
                FileTypeToChange.Description = textBoxDescription.Text;
                FileTypeToChange.Icon = textBoxIcon.Text;
                FileTypeToChange.Edit();
            }
            else
            {
                FileTypeToChange = new FileType()
                {
                    ProgID = textBoxProgID.Text.Trim(),
                    Description = textBoxDescription.Text.Trim(),
                    Icon = textBoxIcon.Text.Trim()
                };
                FileTypeToChange.Add();
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            textBoxIcon.Text = HelperMethods.PickIconDialog(textBoxIcon.Text);
            pictureBoxIcon.Image = HelperMethods.GetImage(textBoxIcon.Text);
        }

        private void FileTypeDialog_Load(object sender, EventArgs e)
        {
            // FileTypeToChange must be assigned before the form is shown to get edit mode. Left
            // null, the form adds a new type.
            if (FileTypeToChange != null)
            {
                _edit = true;
                labelProgID.Text = Messages.LabelProgIDText;
                textBoxProgID.ReadOnly = true;
                Text = Messages.EditFileTypeText;
                textBoxProgID.Text = FileTypeToChange.ProgID;
                textBoxDescription.Text = FileTypeToChange.Description;
                // With no stored icon the box stays blank and the default picture remains.
                if (!string.IsNullOrEmpty(FileTypeToChange.Icon))
                {
                    textBoxIcon.Text = FileTypeToChange.Icon;
                    pictureBoxIcon.Image = HelperMethods.GetImage(FileTypeToChange.Icon);
                }
            }
            else
            {
                Text = Messages.AddFileTypeText;
            }
        }
    }
}
