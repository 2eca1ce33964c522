// Stand-in for the framework's LocalFileSettingsProvider under Mono. Mono's provider writes a
// setting that still holds its default value as an empty string, so an unchanged setting (the
// comm device, the log level) comes back empty at the next start. This one writes the default
// itself and leaves the rest to Mono's provider.
using System.Configuration;

namespace Nortadex.Stubs.Settings
{
    public class DefaultKeepingSettingsProvider : LocalFileSettingsProvider
    {
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            foreach (SettingsPropertyValue value in values)
            {
                // Reading the value first tells whether it is still the default.
                object current = value.PropertyValue;
                if (value.UsingDefaultValue)
                    value.SerializedValue = value.Property.DefaultValue;
            }
            base.SetPropertyValues(context, values);
        }
    }
}
