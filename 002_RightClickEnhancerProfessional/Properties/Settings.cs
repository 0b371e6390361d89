using System.Configuration;

namespace Right_Click_Enhancer_Professional.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono's settings store writes a setting still at its default as an empty value: give each its own value once.
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
        }
    }
}
