using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HelperFunctions;
using NLocalizer;

namespace Right_Click_Enhancer_Professional
{
    /// <summary>
    /// Shown at start while the copy is not registered.
    /// </summary>
    public class BuyDialog : Form
    {
        #region Fields

        private IContainer components;
        public Label labelNotRegistered;
        public Button buttonOrderOnline;
        public Button buttonContinue;

        #endregion Fields

        #region Constructors

        public BuyDialog()
        {
            InitializeComponent();
            Helper.UseSystemFonts(this);
            Translator.Translate(this);
        }

        #endregion Constructors

        #region Methods

        private void buttonOrderOnline_Click(object sender, EventArgs e)
        {
            HelperMethods.OrderOnline();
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
            this.labelNotRegistered = new Label();
            this.buttonOrderOnline = new Button();
            this.buttonContinue = new Button();
            this.SuspendLayout();
            // 
            // labelNotRegistered
            // 
            this.labelNotRegistered.Location = new Point(12, 12);
            this.labelNotRegistered.Name = "labelNotRegistered";
            this.labelNotRegistered.Size = new Size(346, 60);
            this.labelNotRegistered.TabIndex = 0;
            this.labelNotRegistered.Text = "This copy of Right Click Enhancer Professional is not registered. Order a licence online, then enter it under Registration.";
            // 
            // buttonOrderOnline
            // 
            this.buttonOrderOnline.Image = Properties.Resources.cart_full_16;
            this.buttonOrderOnline.Location = new Point(130, 80);
            this.buttonOrderOnline.Name = "buttonOrderOnline";
            this.buttonOrderOnline.Size = new Size(130, 34);
            this.buttonOrderOnline.TabIndex = 1;
            this.buttonOrderOnline.Text = "Order Online";
            this.buttonOrderOnline.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonOrderOnline.UseVisualStyleBackColor = true;
            this.buttonOrderOnline.Click += new EventHandler(this.buttonOrderOnline_Click);
            // 
            // buttonContinue
            // 
            this.buttonContinue.DialogResult = DialogResult.Cancel;
            this.buttonContinue.Location = new Point(270, 80);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new Size(88, 34);
            this.buttonContinue.TabIndex = 2;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.UseVisualStyleBackColor = true;
            // 
            // BuyDialog
            // 
            this.AcceptButton = this.buttonContinue;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonContinue;
            this.ClientSize = new Size(370, 126);
            this.Controls.Add(this.labelNotRegistered);
            this.Controls.Add(this.buttonOrderOnline);
            this.Controls.Add(this.buttonContinue);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuyDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Right Click Enhancer Professional";
            this.ResumeLayout(false);
        }

        #endregion Designer

        #endregion Methods
    }
}
