// Stand-in for the NLocalizer library, which NuGet does not serve. Only the members that the
// suite calls. Each language is a plain text file "<language>.lng" beside the program, with lines
// "Key=Text": "FormClass.member" sets the text of a form's control, tool-strip item or column,
// "FormClass.Text" the form's own title, and "Class.Field" a static string field. "Neutral" is the
// text the program was built with; a key that a language lacks keeps its Neutral text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NLocalizer
{
    /// <summary>
    /// The languages found beside the program, by name.
    /// </summary>
    public class Translation : IEnumerable<KeyValuePair<string, Dictionary<string, string>>>
    {
        private readonly Dictionary<string, Dictionary<string, string>> _languages =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public Translation(string folder)
        {
            _languages["Neutral"] = new Dictionary<string, string>();
            foreach (var file in Directory.GetFiles(folder, "*.lng").OrderBy(f => f))
            {
                var texts = new Dictionary<string, string>();
                foreach (var line in File.ReadAllLines(file))
                {
                    var separator = line.IndexOf('=');
                    if (separator > 0)
                        texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1);
                }
                _languages[Path.GetFileNameWithoutExtension(file)] = texts;
            }
            CurrentLanguage = "Neutral";
        }

        public string CurrentLanguage { get; set; }

        public bool Exists(string language)
        {
            return language != null && _languages.ContainsKey(language);
        }

        /// <summary>
        /// The current language's text for a key, else the Neutral one, else null.
        /// </summary>
        internal string GetText(string key)
        {
            string text;
            if (Exists(CurrentLanguage) && _languages[CurrentLanguage].TryGetValue(key, out text))
                return text;
            return _languages["Neutral"].TryGetValue(key, out text) ? text : null;
        }

        /// <summary>
        /// Remembers the text a key had before the first translation.
        /// </summary>
        internal void KeepNeutral(string key, string text)
        {
            if (!_languages["Neutral"].ContainsKey(key))
                _languages["Neutral"][key] = text;
        }

        internal IEnumerable<string> Keys
        {
            get { return _languages.Values.SelectMany(l => l.Keys).Distinct().ToList(); }
        }

        public IEnumerator<KeyValuePair<string, Dictionary<string, string>>> GetEnumerator()
        {
            return _languages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static class Translator
    {
        private static readonly Translation TranslationLoaded = new Translation(AppDomain.CurrentDomain.BaseDirectory);

        public static Translation Translation
        {
            get { return TranslationLoaded; }
        }

        /// <summary>
        /// Sets the texts of the form, its members and the static string fields named by the
        /// languages to the current language.
        /// </summary>
        public static void Translate(Form form)
        {
            var formType = form.GetType();
            SetText(formType.Name + ".Text", form.Text, text => form.Text = text);
            foreach (var field in formType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var member = field.GetValue(form);
                var key = formType.Name + "." + field.Name;
                var control = member as Control;
                var item = member as ToolStripItem;
                var column = member as ColumnHeader;
                if (control != null)
                    SetText(key, control.Text, text => control.Text = text);
                else if (item != null)
                    SetText(key, item.Text, text => item.Text = text);
                else if (column != null)
                    SetText(key, column.Text, text => column.Text = text);
            }

            var types = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.GlobalAssemblyCache && !a.IsDynamic)
                .SelectMany(a =>
                {
                    try
                    {
                        return a.GetTypes();
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        return ex.Types.Where(t => t != null).ToArray();
                    }
                }).ToList();
            foreach (var key in Translation.Keys)
            {
                var separator = key.LastIndexOf('.');
                if (separator <= 0)
                    continue;
                var typeName = key.Substring(0, separator);
                var field = types.Where(t => t.Name == typeName)
                    .Select(t => t.GetField(key.Substring(separator + 1), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    .FirstOrDefault(f => f != null && f.FieldType == typeof(string) && !f.IsInitOnly && !f.IsLiteral);
                if (field != null)
                    SetText(key, (string)field.GetValue(null), text => field.SetValue(null, text));
            }
        }

        private static void SetText(string key, string current, Action<string> set)
        {
            Translation.KeepNeutral(key, current);
            var text = Translation.GetText(key);
            if (text != null)
                set(text);
        }
    }
}
