using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLocalizer;

namespace File_Types_Editor
{
    /// <summary>
    /// Shows the running program's product name, version and company. The suite's launcher shows
    /// it too, so it reads them from the program that runs, not from this assembly.
    /// </summary>
    public class About : Form
    {
        #region Fields

        private IContainer components;
        private Label labelProduct;
        private Label labelVersion;
        private Label labelCompany;
        public Button buttonOK;

        #endregion Fields

        #region Constructors

        public About()
        {
            InitializeComponent();
            HelperMethods.FixFonts(this);
            Translator.Translate(this);
        }

        #endregion Constructors

        #region Methods

        private void About_Load(object sender, EventArgs e)
        {
            Text = String.Format("{0} {1}", Text, Application.ProductName);
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = Application.ProductVersion;
            labelCompany.Text = Application.CompanyName;
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelProduct = new Label();
            this.labelVersion = new Label();
            this.labelCompany = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelProduct.Location = new Point(12, 15);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.TabIndex = 0;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(12, 45);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.TabIndex = 1;
            // 
            // labelCompany
            // 
            this.labelCompany.AutoSize = true;
            this.labelCompany.Location = new Point(12, 70);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(226, 100);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 34);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(326, 146);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.buttonOK);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new EventHandler(this.About_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

        #endregion Methods
    }
}
