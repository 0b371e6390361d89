using System.Drawing;
using System.Windows.Forms;

namespace File_Types_Editor
{
    partial class FileTypeDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            labelProgID = new Label();
            labelDescription = new Label();
            textBoxProgID = new TextBox();
            textBoxDescription = new TextBox();
            labelIcon = new Label();
            textBoxIcon = new TextBox();
            buttonCancel = new Button();
            buttonAccept = new Button();
            errorProvider = new ErrorProvider(components);
            buttonBrowse = new Button();
            pictureBoxIcon = new PictureBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // labelProgID
            // 
            labelProgID.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(labelProgID, 2);
            labelProgID.Dock = DockStyle.Bottom;
            labelProgID.Location = new Point(3, 25);
            labelProgID.Name = "labelProgID";
            labelProgID.Size = new Size(368, 15);
            labelProgID.TabIndex = 0;
            labelProgID.Text = "Type the ProgID of the File Type, used as a registry key name.";
            // 
            // labelDescription
            // 
            labelDescription.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(labelDescription, 2);
            labelDescription.Dock = DockStyle.Bottom;
            labelDescription.Location = new Point(3, 90);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new Size(368, 30);
            labelDescription.TabIndex = 1;
            labelDescription.Text = "Type the Description of the File Type, It will be visible when you hover over the file of this type.";
            // 
            // textBoxProgID
            // 
            tableLayoutPanel1.SetColumnSpan(textBoxProgID, 2);
            textBoxProgID.Dock = DockStyle.Bottom;
            errorProvider.SetIconPadding(textBoxProgID, 2);
            textBoxProgID.Location = new Point(3, 56);
            textBoxProgID.Margin = new Padding(3, 3, 20, 3);
            textBoxProgID.Name = "textBoxProgID";
            textBoxProgID.Size = new Size(351, 21);
            textBoxProgID.TabIndex = 0;
            // 
            // textBoxDescription
            // 
            tableLayoutPanel1.SetColumnSpan(textBoxDescription, 2);
            textBoxDescription.Dock = DockStyle.Bottom;
            errorProvider.SetIconPadding(textBoxDescription, 2);
            textBoxDescription.Location = new Point(3, 136);
            textBoxDescription.Margin = new Padding(3, 3, 20, 3);
            textBoxDescription.Name = "textBoxDescription";
            textBoxDescription.Size = new Size(351, 21);
            textBoxDescription.TabIndex = 1;
            // 
            // labelIcon
            // 
            labelIcon.AutoSize = true;
            labelIcon.Dock = DockStyle.Bottom;
            labelIcon.Location = new Point(3, 185);
            labelIcon.Name = "labelIcon";
            labelIcon.Size = new Size(275, 15);
            labelIcon.TabIndex = 4;
            labelIcon.Text = "Browse for icon associated with this File Type.";
            // 
            // textBoxIcon
            // 
            textBoxIcon.Dock = DockStyle.Bottom;
            errorProvider.SetIconPadding(textBoxIcon, 2);
            textBoxIcon.Location = new Point(3, 211);
            textBoxIcon.Margin = new Padding(3, 3, 20, 8);
            textBoxIcon.Name = "textBoxIcon";
            textBoxIcon.Size = new Size(258, 21);
            textBoxIcon.TabIndex = 3;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Dock = DockStyle.Fill;
            buttonCancel.Location = new Point(284, 243);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(87, 34);
            buttonCancel.TabIndex = 5;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonAccept
            // 
            buttonAccept.Dock = DockStyle.Right;
            buttonAccept.Location = new Point(190, 243);
            buttonAccept.Name = "buttonAccept";
            buttonAccept.Size = new Size(88, 34);
            buttonAccept.TabIndex = 4;
            buttonAccept.Text = "Accept";
            buttonAccept.UseVisualStyleBackColor = true;
            buttonAccept.Click += buttonAccept_Click;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // buttonBrowse
            // 
            buttonBrowse.Dock = DockStyle.Bottom;
            buttonBrowse.Image = Properties.Resources.folder_explore;
            buttonBrowse.Location = new Point(284, 206);
            buttonBrowse.Name = "buttonBrowse";
            buttonBrowse.Size = new Size(87, 31);
            buttonBrowse.TabIndex = 2;
            buttonBrowse.Text = "Browse";
            buttonBrowse.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonBrowse.UseVisualStyleBackColor = true;
            buttonBrowse.Click += buttonBrowse_Click;
            // 
            // pictureBoxIcon
            // 
            pictureBoxIcon.Image = Properties.Resources.picture_32;
            pictureBoxIcon.InitialImage = Properties.Resources.picture_32;
            pictureBoxIcon.Location = new Point(311, 163);
            pictureBoxIcon.Margin = new Padding(30, 3, 3, 3);
            pictureBoxIcon.Name = "pictureBoxIcon";
            pictureBoxIcon.Size = new Size(32, 32);
            pictureBoxIcon.TabIndex = 5;
            pictureBoxIcon.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 281F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 93F));
            tableLayoutPanel1.Controls.Add(labelProgID, 0, 0);
            tableLayoutPanel1.Controls.Add(buttonCancel, 1, 6);
            tableLayoutPanel1.Controls.Add(textBoxProgID, 0, 1);
            tableLayoutPanel1.Controls.Add(buttonAccept, 0, 6);
            tableLayoutPanel1.Controls.Add(labelDescription, 0, 2);
            tableLayoutPanel1.Controls.Add(buttonBrowse, 1, 5);
            tableLayoutPanel1.Controls.Add(textBoxIcon, 0, 5);
            tableLayoutPanel1.Controls.Add(textBoxDescription, 0, 3);
            tableLayoutPanel1.Controls.Add(labelIcon, 0, 4);
            tableLayoutPanel1.Controls.Add(pictureBoxIcon, 1, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.Size = new Size(374, 278);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // FileTypeDialog
            // 
            AcceptButton = buttonAccept;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(374, 278);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FileTypeDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit File Type";
            Load += FileTypeDialog_Load;
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        public FileType FileTypeToChange;
        private bool _edit;
        public System.Windows.Forms.Label labelProgID;
        public System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxProgID;
        private System.Windows.Forms.TextBox textBoxDescription;
        public System.Windows.Forms.Label labelIcon;
        private System.Windows.Forms.PictureBox pictureBoxIcon;
        public System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxIcon;
        public System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.Button buttonAccept;
        private ErrorProvider errorProvider;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
