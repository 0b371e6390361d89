/*
 * Adds a flat clear button docked inside the right edge of a text box, shown only while the box
 * holds text. The button is built when the control is created, and the text-change override shows
 * or hides it afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace File_Types_Editor
{
    internal class FilterTextBox : TextBox
    {
        /// <summary>
        /// Clear Button.
        /// </summary>
        private Button ClearButton
        {
            get;
            set;
        }

        /// <summary>
        /// Clear Button image.
        /// </summary>
        [Description("Image for clear button."), Category("Appearance")]
        public Image ClearButtonImage
        {
            get;
            set;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        protected override void OnCreateControl()
        {
            // ClearButton is null before the first call, so the collection does not contain it and
            // the button is built at that point.
            if (!Controls.Contains(ClearButton))
            {
                ClearButton = new Button
                {
                    Size = new Size(24, ClientSize.Height + 2),
                    FlatStyle = FlatStyle.Flat,
                    Image = ClearButtonImage,
                    Dock = DockStyle.Right,
                    // Text set before the control was created shows the button at once.
                    Visible = !string.IsNullOrEmpty(Text),
                    Cursor = Cursors.Default
                };

                ClearButton.Click += (sender, e) =>
                {
                    Clear();
                };

                Controls.Add(ClearButton);
                // Passes the button width in the high 16 bits of the last argument, with the low
                // word zero; for example, 24 << 16 = 1572864.
                SendMessage(Handle, 0xD3, (IntPtr) 2, (IntPtr) (ClearButton.Width << 16));
            }
            base.OnCreateControl();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The null check covers text changes that happen before OnCreateControl has built the
            // button.
            if (ClearButton != null)
                ClearButton.Visible = !string.IsNullOrEmpty(Text);
        }
    }
}
