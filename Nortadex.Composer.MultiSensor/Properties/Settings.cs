namespace Nortadex.Composer.MultiSensor.Properties {
    
    // Mono's own provider loses settings left at their defaults (see stubs/Settings).
    [global::System.Configuration.SettingsProvider(typeof(global::Nortadex.Stubs.Settings.DefaultKeepingSettingsProvider))]
    internal sealed partial class Settings {
    }
}
