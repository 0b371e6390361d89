using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using Microsoft.Win32;

namespace File_Types_Editor
{
    /// <summary>
    /// Keeps each setting as a value named after it under
    /// HKEY_CURRENT_USER\Software\&lt;company&gt;\&lt;product&gt;, where the suite's launcher also
    /// writes the shared Language. A missing value gives the setting's default.
    /// </summary>
    public class RegistrySettingsProvider : SettingsProvider
    {
        public RegistrySettingsProvider()
        {
            Initialize(GetType().Name, new NameValueCollection());
        }

        public override string ApplicationName
        {
            get
            {
                var assembly = GetType().Assembly;
                return ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
            }
            set { }
        }

        /// <summary>
        /// Settings key relative to HKEY_CURRENT_USER, e.g. "Software\ZalroVia\File Types Editor".
        /// </summary>
        public string KeyPath
        {
            get
            {
                var company = (AssemblyCompanyAttribute)GetType().Assembly.GetCustomAttribute(typeof(AssemblyCompanyAttribute));
                return string.Format(@"Software\{0}\{1}", company.Company, ApplicationName);
            }
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                foreach (SettingsProperty property in collection)
                {
                    var value = new SettingsPropertyValue(property);
                    var stored = key != null ? key.GetValue(property.Name) : null;
                    if (stored != null)
                        value.SerializedValue = stored.ToString();
                    value.IsDirty = false;
                    values.Add(value);
                }
            }
            return values;
        }

        /// <summary>
        /// Writes only the settings changed in this run, so values that other tools wrote stay.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                foreach (SettingsPropertyValue value in collection)
                {
                    if (value.IsDirty && key != null)
                        key.SetValue(value.Name, value.SerializedValue ?? "");
                }
            }
        }
    }
}
