using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace File_Types_Editor
{
    /// <summary>
    /// Keeps a window's normal bounds, its state and its splitters' distances in one text, e.g.
    /// "10,20,650,476,Normal;290;25".
    /// </summary>
    public static class WindowSettings
    {
        /// <summary>
        /// Applies a text made by Record. Empty or unreadable text changes nothing.
        /// </summary>
        public static void Restore(string text, Form form, params SplitContainer[] splitContainers)
        {
            try
            {
                var parts = text.Split(';');
                var window = parts[0].Split(',');
                if (parts.Length != splitContainers.Length + 1 || window.Length != 5)
                    return;
                var bounds = window.Take(4).Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                var state = (FormWindowState)Enum.Parse(typeof(FormWindowState), window[4]);
                var distances = parts.Skip(1).Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray();

                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(bounds[0], bounds[1], bounds[2], bounds[3]);
                // A minimized window opens normal, so the program is never started out of sight.
                form.WindowState = state == FormWindowState.Minimized ? FormWindowState.Normal : state;
                for (var i = 0; i < splitContainers.Length; i++)
                    splitContainers[i].SplitterDistance = distances[i];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the text for the form's current layout. The text passed in is returned when
        /// the layout can't be read.
        /// </summary>
        public static string Record(string text, Form form, params SplitContainer[] splitContainers)
        {
            try
            {
                var bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
                var window = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}",
                    bounds.X, bounds.Y, bounds.Width, bounds.Height, form.WindowState);
                return string.Join(";", new[] { window }.Concat(splitContainers.Select(s => s.SplitterDistance.ToString(CultureInfo.InvariantCulture))));
            }
            catch (Exception)
            {
                return text;
            }
        }
    }
}
