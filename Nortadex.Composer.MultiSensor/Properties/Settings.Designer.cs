namespace Nortadex.Composer.MultiSensor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string Port {
            get {
                return ((string)(this["Port"]));
            }
            set {
                this["Port"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115200")]
        public string BaudRate {
            get {
                return ((string)(this["BaudRate"]));
            }
            set {
                this["BaudRate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RS-232")]
        public string CommDevice {
            get {
                return ((string)(this["CommDevice"]));
            }
            set {
                this["CommDevice"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public decimal FrequencyYAxisMax1 {
            get {
                return ((decimal)(this["FrequencyYAxisMax1"]));
            }
            set {
                this["FrequencyYAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public decimal FrequencyYAxisMin1 {
            get {
                return ((decimal)(this["FrequencyYAxisMin1"]));
            }
            set {
                this["FrequencyYAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1YAxisMax1 {
            get {
                return ((decimal)(this["Temperature1YAxisMax1"]));
            }
            set {
                this["Temperature1YAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1YAxisMin1 {
            get {
                return ((decimal)(this["Temperature1YAxisMin1"]));
            }
            set {
                this["Temperature1YAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal ConcentrationYAxisMax1 {
            get {
                return ((decimal)(this["ConcentrationYAxisMax1"]));
            }
            set {
                this["ConcentrationYAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ConcentrationYAxisMin1 {
            get {
                return ((decimal)(this["ConcentrationYAxisMin1"]));
            }
            set {
                this["ConcentrationYAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal R2YAxisMax1 {
            get {
                return ((decimal)(this["R2YAxisMax1"]));
            }
            set {
                this["R2YAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal R2YAxisMin1 {
            get {
                return ((decimal)(this["R2YAxisMin1"]));
            }
            set {
                this["R2YAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal QYAxisMax1 {
            get {
                return ((decimal)(this["QYAxisMax1"]));
            }
            set {
                this["QYAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal QYAxisMin1 {
            get {
                return ((decimal)(this["QYAxisMin1"]));
            }
            set {
                this["QYAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal PWMYAxisMax1 {
            get {
                return ((decimal)(this["PWMYAxisMax1"]));
            }
            set {
                this["PWMYAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal PWMYAxisMin1 {
            get {
                return ((decimal)(this["PWMYAxisMin1"]));
            }
            set {
                this["PWMYAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public decimal FrequencyYAxisMax2 {
            get {
                return ((decimal)(this["FrequencyYAxisMax2"]));
            }
            set {
                this["FrequencyYAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public decimal FrequencyYAxisMin2 {
            get {
                return ((decimal)(this["FrequencyYAxisMin2"]));
            }
            set {
                this["FrequencyYAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1YAxisMax2 {
            get {
                return ((decimal)(this["Temperature1YAxisMax2"]));
            }
            set {
                this["Temperature1YAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1YAxisMin2 {
            get {
                return ((decimal)(this["Temperature1YAxisMin2"]));
            }
            set {
                this["Temperature1YAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal ConcentrationYAxisMax2 {
            get {
                return ((decimal)(this["ConcentrationYAxisMax2"]));
            }
            set {
                this["ConcentrationYAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ConcentrationYAxisMin2 {
            get {
                return ((decimal)(this["ConcentrationYAxisMin2"]));
            }
            set {
                this["ConcentrationYAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal R2YAxisMax2 {
            get {
                return ((decimal)(this["R2YAxisMax2"]));
            }
            set {
                this["R2YAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal R2YAxisMin2 {
            get {
                return ((decimal)(this["R2YAxisMin2"]));
            }
            set {
                this["R2YAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal QYAxisMax2 {
            get {
                return ((decimal)(this["QYAxisMax2"]));
            }
            set {
                this["QYAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal QYAxisMin2 {
            get {
                return ((decimal)(this["QYAxisMin2"]));
            }
            set {
                this["QYAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal PWMYAxisMax2 {
            get {
                return ((decimal)(this["PWMYAxisMax2"]));
            }
            set {
                this["PWMYAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal PWMYAxisMin2 {
            get {
                return ((decimal)(this["PWMYAxisMin2"]));
            }
            set {
                this["PWMYAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public decimal FrequencyYAxisMax3 {
            get {
                return ((decimal)(this["FrequencyYAxisMax3"]));
            }
            set {
                this["FrequencyYAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public decimal FrequencyYAxisMin3 {
            get {
                return ((decimal)(this["FrequencyYAxisMin3"]));
            }
            set {
                this["FrequencyYAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1YAxisMax3 {
            get {
                return ((decimal)(this["Temperature1YAxisMax3"]));
            }
            set {
                this["Temperature1YAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1YAxisMin3 {
            get {
                return ((decimal)(this["Temperature1YAxisMin3"]));
            }
            set {
                this["Temperature1YAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal ConcentrationYAxisMax3 {
            get {
                return ((decimal)(this["ConcentrationYAxisMax3"]));
            }
            set {
                this["ConcentrationYAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ConcentrationYAxisMin3 {
            get {
                return ((decimal)(this["ConcentrationYAxisMin3"]));
            }
            set {
                this["ConcentrationYAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal R2YAxisMax3 {
            get {
                return ((decimal)(this["R2YAxisMax3"]));
            }
            set {
                this["R2YAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal R2YAxisMin3 {
            get {
                return ((decimal)(this["R2YAxisMin3"]));
            }
            set {
                this["R2YAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal QYAxisMax3 {
            get {
                return ((decimal)(this["QYAxisMax3"]));
            }
            set {
                this["QYAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal QYAxisMin3 {
            get {
                return ((decimal)(this["QYAxisMin3"]));
            }
            set {
                this["QYAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal PWMYAxisMax3 {
            get {
                return ((decimal)(this["PWMYAxisMax3"]));
            }
            set {
                this["PWMYAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal PWMYAxisMin3 {
            get {
                return ((decimal)(this["PWMYAxisMin3"]));
            }
            set {
                this["PWMYAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public decimal FrequencyYAxisMax4 {
            get {
                return ((decimal)(this["FrequencyYAxisMax4"]));
            }
            set {
                this["FrequencyYAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public decimal FrequencyYAxisMin4 {
            get {
                return ((decimal)(this["FrequencyYAxisMin4"]));
            }
            set {
                this["FrequencyYAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1YAxisMax4 {
            get {
                return ((decimal)(this["Temperature1YAxisMax4"]));
            }
            set {
                this["Temperature1YAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1YAxisMin4 {
            get {
                return ((decimal)(this["Temperature1YAxisMin4"]));
            }
            set {
                this["Temperature1YAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal ConcentrationYAxisMax4 {
            get {
                return ((decimal)(this["ConcentrationYAxisMax4"]));
            }
            set {
                this["ConcentrationYAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ConcentrationYAxisMin4 {
            get {
                return ((decimal)(this["ConcentrationYAxisMin4"]));
            }
            set {
                this["ConcentrationYAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal R2YAxisMax4 {
            get {
                return ((decimal)(this["R2YAxisMax4"]));
            }
            set {
                this["R2YAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal R2YAxisMin4 {
            get {
                return ((decimal)(this["R2YAxisMin4"]));
            }
            set {
                this["R2YAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal QYAxisMax4 {
            get {
                return ((decimal)(this["QYAxisMax4"]));
            }
            set {
                this["QYAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal QYAxisMin4 {
            get {
                return ((decimal)(this["QYAxisMin4"]));
            }
            set {
                this["QYAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal PWMYAxisMax4 {
            get {
                return ((decimal)(this["PWMYAxisMax4"]));
            }
            set {
                this["PWMYAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal PWMYAxisMin4 {
            get {
                return ((decimal)(this["PWMYAxisMin4"]));
            }
            set {
                this["PWMYAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public decimal FrequencyYAxisMax5 {
            get {
                return ((decimal)(this["FrequencyYAxisMax5"]));
            }
            set {
                this["FrequencyYAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public decimal FrequencyYAxisMin5 {
            get {
                return ((decimal)(this["FrequencyYAxisMin5"]));
            }
            set {
                this["FrequencyYAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1YAxisMax5 {
            get {
                return ((decimal)(this["Temperature1YAxisMax5"]));
            }
            set {
                this["Temperature1YAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1YAxisMin5 {
            get {
                return ((decimal)(this["Temperature1YAxisMin5"]));
            }
            set {
                this["Temperature1YAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal ConcentrationYAxisMax5 {
            get {
                return ((decimal)(this["ConcentrationYAxisMax5"]));
            }
            set {
                this["ConcentrationYAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ConcentrationYAxisMin5 {
            get {
                return ((decimal)(this["ConcentrationYAxisMin5"]));
            }
            set {
                this["ConcentrationYAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal R2YAxisMax5 {
            get {
                return ((decimal)(this["R2YAxisMax5"]));
            }
            set {
                this["R2YAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal R2YAxisMin5 {
            get {
                return ((decimal)(this["R2YAxisMin5"]));
            }
            set {
                this["R2YAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal QYAxisMax5 {
            get {
                return ((decimal)(this["QYAxisMax5"]));
            }
            set {
                this["QYAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal QYAxisMin5 {
            get {
                return ((decimal)(this["QYAxisMin5"]));
            }
            set {
                this["QYAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal PWMYAxisMax5 {
            get {
                return ((decimal)(this["PWMYAxisMax5"]));
            }
            set {
                this["PWMYAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal PWMYAxisMin5 {
            get {
                return ((decimal)(this["PWMYAxisMin5"]));
            }
            set {
                this["PWMYAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28.01")]
        public decimal CarrierMoleWeight1 {
            get {
                return ((decimal)(this["CarrierMoleWeight1"]));
            }
            set {
                this["CarrierMoleWeight1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28.01")]
        public decimal CarrierMoleWeight2 {
            get {
                return ((decimal)(this["CarrierMoleWeight2"]));
            }
            set {
                this["CarrierMoleWeight2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28.01")]
        public decimal CarrierMoleWeight3 {
            get {
                return ((decimal)(this["CarrierMoleWeight3"]));
            }
            set {
                this["CarrierMoleWeight3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28.01")]
        public decimal CarrierMoleWeight4 {
            get {
                return ((decimal)(this["CarrierMoleWeight4"]));
            }
            set {
                this["CarrierMoleWeight4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28.01")]
        public decimal CarrierMoleWeight5 {
            get {
                return ((decimal)(this["CarrierMoleWeight5"]));
            }
            set {
                this["CarrierMoleWeight5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.4")]
        public decimal CarrierGamma1 {
            get {
                return ((decimal)(this["CarrierGamma1"]));
            }
            set {
                this["CarrierGamma1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.4")]
        public decimal CarrierGamma2 {
            get {
                return ((decimal)(this["CarrierGamma2"]));
            }
            set {
                this["CarrierGamma2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.4")]
        public decimal CarrierGamma3 {
            get {
                return ((decimal)(this["CarrierGamma3"]));
            }
            set {
                this["CarrierGamma3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.4")]
        public decimal CarrierGamma4 {
            get {
                return ((decimal)(this["CarrierGamma4"]));
            }
            set {
                this["CarrierGamma4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.4")]
        public decimal CarrierGamma5 {
            get {
                return ((decimal)(this["CarrierGamma5"]));
            }
            set {
                this["CarrierGamma5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102.030")]
        public decimal PrecursorMoleWeight1 {
            get {
                return ((decimal)(this["PrecursorMoleWeight1"]));
            }
            set {
                this["PrecursorMoleWeight1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102.030")]
        public decimal PrecursorMoleWeight2 {
            get {
                return ((decimal)(this["PrecursorMoleWeight2"]));
            }
            set {
                this["PrecursorMoleWeight2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102.030")]
        public decimal PrecursorMoleWeight3 {
            get {
                return ((decimal)(this["PrecursorMoleWeight3"]));
            }
            set {
                this["PrecursorMoleWeight3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102.030")]
        public decimal PrecursorMoleWeight4 {
            get {
                return ((decimal)(this["PrecursorMoleWeight4"]));
            }
            set {
                this["PrecursorMoleWeight4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102.030")]
        public decimal PrecursorMoleWeight5 {
            get {
                return ((decimal)(this["PrecursorMoleWeight5"]));
            }
            set {
                this["PrecursorMoleWeight5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.1215")]
        public decimal PrecursorGamma1 {
            get {
                return ((decimal)(this["PrecursorGamma1"]));
            }
            set {
                this["PrecursorGamma1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.1215")]
        public decimal PrecursorGamma2 {
            get {
                return ((decimal)(this["PrecursorGamma2"]));
            }
            set {
                this["PrecursorGamma2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.1215")]
        public decimal PrecursorGamma3 {
            get {
                return ((decimal)(this["PrecursorGamma3"]));
            }
            set {
                this["PrecursorGamma3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.1215")]
        public decimal PrecursorGamma4 {
            get {
                return ((decimal)(this["PrecursorGamma4"]));
            }
            set {
                this["PrecursorGamma4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.1215")]
        public decimal PrecursorGamma5 {
            get {
                return ((decimal)(this["PrecursorGamma5"]));
            }
            set {
                this["PrecursorGamma5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint1_1 {
            get {
                return ((decimal)(this["Setpoint1_1"]));
            }
            set {
                this["Setpoint1_1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint1_2 {
            get {
                return ((decimal)(this["Setpoint1_2"]));
            }
            set {
                this["Setpoint1_2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint1_3 {
            get {
                return ((decimal)(this["Setpoint1_3"]));
            }
            set {
                this["Setpoint1_3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint1_4 {
            get {
                return ((decimal)(this["Setpoint1_4"]));
            }
            set {
                this["Setpoint1_4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint1_5 {
            get {
                return ((decimal)(this["Setpoint1_5"]));
            }
            set {
                this["Setpoint1_5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint2_1 {
            get {
                return ((decimal)(this["Setpoint2_1"]));
            }
            set {
                this["Setpoint2_1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint2_2 {
            get {
                return ((decimal)(this["Setpoint2_2"]));
            }
            set {
                this["Setpoint2_2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint2_3 {
            get {
                return ((decimal)(this["Setpoint2_3"]));
            }
            set {
                this["Setpoint2_3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint2_4 {
            get {
                return ((decimal)(this["Setpoint2_4"]));
            }
            set {
                this["Setpoint2_4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Setpoint2_5 {
            get {
                return ((decimal)(this["Setpoint2_5"]));
            }
            set {
                this["Setpoint2_5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Low")]
        public string LogLevel {
            get {
                return ((string)(this["LogLevel"]));
            }
            set {
                this["LogLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature2YAxisMax1 {
            get {
                return ((decimal)(this["Temperature2YAxisMax1"]));
            }
            set {
                this["Temperature2YAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature2YAxisMax2 {
            get {
                return ((decimal)(this["Temperature2YAxisMax2"]));
            }
            set {
                this["Temperature2YAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature2YAxisMax3 {
            get {
                return ((decimal)(this["Temperature2YAxisMax3"]));
            }
            set {
                this["Temperature2YAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature2YAxisMax4 {
            get {
                return ((decimal)(this["Temperature2YAxisMax4"]));
            }
            set {
                this["Temperature2YAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature2YAxisMax5 {
            get {
                return ((decimal)(this["Temperature2YAxisMax5"]));
            }
            set {
                this["Temperature2YAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature2YAxisMin1 {
            get {
                return ((decimal)(this["Temperature2YAxisMin1"]));
            }
            set {
                this["Temperature2YAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature2YAxisMin2 {
            get {
                return ((decimal)(this["Temperature2YAxisMin2"]));
            }
            set {
                this["Temperature2YAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature2YAxisMin3 {
            get {
                return ((decimal)(this["Temperature2YAxisMin3"]));
            }
            set {
                this["Temperature2YAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature2YAxisMin4 {
            get {
                return ((decimal)(this["Temperature2YAxisMin4"]));
            }
            set {
                this["Temperature2YAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature2YAxisMin5 {
            get {
                return ((decimal)(this["Temperature2YAxisMin5"]));
            }
            set {
                this["Temperature2YAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1and2YAxisMax1 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMax1"]));
            }
            set {
                this["Temperature1and2YAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1and2YAxisMax2 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMax2"]));
            }
            set {
                this["Temperature1and2YAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1and2YAxisMax3 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMax3"]));
            }
            set {
                this["Temperature1and2YAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1and2YAxisMax4 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMax4"]));
            }
            set {
                this["Temperature1and2YAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal Temperature1and2YAxisMax5 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMax5"]));
            }
            set {
                this["Temperature1and2YAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1and2YAxisMin1 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMin1"]));
            }
            set {
                this["Temperature1and2YAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1and2YAxisMin2 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMin2"]));
            }
            set {
                this["Temperature1and2YAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1and2YAxisMin3 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMin3"]));
            }
            set {
                this["Temperature1and2YAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1and2YAxisMin4 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMin4"]));
            }
            set {
                this["Temperature1and2YAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Temperature1and2YAxisMin5 {
            get {
                return ((decimal)(this["Temperature1and2YAxisMin5"]));
            }
            set {
                this["Temperature1and2YAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Enable11Points1 {
            get {
                return ((bool)(this["Enable11Points1"]));
            }
            set {
                this["Enable11Points1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Enable11Points2 {
            get {
                return ((bool)(this["Enable11Points2"]));
            }
            set {
                this["Enable11Points2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Enable11Points3 {
            get {
                return ((bool)(this["Enable11Points3"]));
            }
            set {
                this["Enable11Points3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Enable11Points4 {
            get {
                return ((bool)(this["Enable11Points4"]));
            }
            set {
                this["Enable11Points4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Enable11Points5 {
            get {
                return ((bool)(this["Enable11Points5"]));
            }
            set {
                this["Enable11Points5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnablePwm1 {
            get {
                return ((bool)(this["EnablePwm1"]));
            }
            set {
                this["EnablePwm1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnablePwm2 {
            get {
                return ((bool)(this["EnablePwm2"]));
            }
            set {
                this["EnablePwm2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnablePwm3 {
            get {
                return ((bool)(this["EnablePwm3"]));
            }
            set {
                this["EnablePwm3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnablePwm4 {
            get {
                return ((bool)(this["EnablePwm4"]));
            }
            set {
                this["EnablePwm4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnablePwm5 {
            get {
                return ((bool)(this["EnablePwm5"]));
            }
            set {
                this["EnablePwm5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableSweepDisplay1 {
            get {
                return ((bool)(this["EnableSweepDisplay1"]));
            }
            set {
                this["EnableSweepDisplay1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableSweepDisplay2 {
            get {
                return ((bool)(this["EnableSweepDisplay2"]));
            }
            set {
                this["EnableSweepDisplay2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableSweepDisplay3 {
            get {
                return ((bool)(this["EnableSweepDisplay3"]));
            }
            set {
                this["EnableSweepDisplay3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableSweepDisplay4 {
            get {
                return ((bool)(this["EnableSweepDisplay4"]));
            }
            set {
                this["EnableSweepDisplay4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableSweepDisplay5 {
            get {
                return ((bool)(this["EnableSweepDisplay5"]));
            }
            set {
                this["EnableSweepDisplay5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableGain1 {
            get {
                return ((bool)(this["EnableGain1"]));
            }
            set {
                this["EnableGain1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableGain2 {
            get {
                return ((bool)(this["EnableGain2"]));
            }
            set {
                this["EnableGain2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableGain3 {
            get {
                return ((bool)(this["EnableGain3"]));
            }
            set {
                this["EnableGain3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableGain4 {
            get {
                return ((bool)(this["EnableGain4"]));
            }
            set {
                this["EnableGain4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableGain5 {
            get {
                return ((bool)(this["EnableGain5"]));
            }
            set {
                this["EnableGain5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R134a")]
        public string PrecursorGas1 {
            get {
                return ((string)(this["PrecursorGas1"]));
            }
            set {
                this["PrecursorGas1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R134a")]
        public string PrecursorGas2 {
            get {
                return ((string)(this["PrecursorGas2"]));
            }
            set {
                this["PrecursorGas2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R134a")]
        public string PrecursorGas3 {
            get {
                return ((string)(this["PrecursorGas3"]));
            }
            set {
                this["PrecursorGas3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R134a")]
        public string PrecursorGas4 {
            get {
                return ((string)(this["PrecursorGas4"]));
            }
            set {
                this["PrecursorGas4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R134a")]
        public string PrecursorGas5 {
            get {
                return ((string)(this["PrecursorGas5"]));
            }
            set {
                this["PrecursorGas5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nitrogen")]
        public string CarrierGas1 {
            get {
                return ((string)(this["CarrierGas1"]));
            }
            set {
                this["CarrierGas1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nitrogen")]
        public string CarrierGas2 {
            get {
                return ((string)(this["CarrierGas2"]));
            }
            set {
                this["CarrierGas2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nitrogen")]
        public string CarrierGas3 {
            get {
                return ((string)(this["CarrierGas3"]));
            }
            set {
                this["CarrierGas3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nitrogen")]
        public string CarrierGas4 {
            get {
                return ((string)(this["CarrierGas4"]));
            }
            set {
                this["CarrierGas4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nitrogen")]
        public string CarrierGas5 {
            get {
                return ((string)(this["CarrierGas5"]));
            }
            set {
                this["CarrierGas5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal AmplitudeYAxisMax1 {
            get {
                return ((decimal)(this["AmplitudeYAxisMax1"]));
            }
            set {
                this["AmplitudeYAxisMax1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal AmplitudeYAxisMax2 {
            get {
                return ((decimal)(this["AmplitudeYAxisMax2"]));
            }
            set {
                this["AmplitudeYAxisMax2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal AmplitudeYAxisMax3 {
            get {
                return ((decimal)(this["AmplitudeYAxisMax3"]));
            }
            set {
                this["AmplitudeYAxisMax3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal AmplitudeYAxisMax4 {
            get {
                return ((decimal)(this["AmplitudeYAxisMax4"]));
            }
            set {
                this["AmplitudeYAxisMax4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal AmplitudeYAxisMax5 {
            get {
                return ((decimal)(this["AmplitudeYAxisMax5"]));
            }
            set {
                this["AmplitudeYAxisMax5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal AmplitudeYAxisMin1 {
            get {
                return ((decimal)(this["AmplitudeYAxisMin1"]));
            }
            set {
                this["AmplitudeYAxisMin1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal AmplitudeYAxisMin2 {
            get {
                return ((decimal)(this["AmplitudeYAxisMin2"]));
            }
            set {
                this["AmplitudeYAxisMin2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal AmplitudeYAxisMin3 {
            get {
                return ((decimal)(this["AmplitudeYAxisMin3"]));
            }
            set {
                this["AmplitudeYAxisMin3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal AmplitudeYAxisMin4 {
            get {
                return ((decimal)(this["AmplitudeYAxisMin4"]));
            }
            set {
                this["AmplitudeYAxisMin4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal AmplitudeYAxisMin5 {
            get {
                return ((decimal)(this["AmplitudeYAxisMin5"]));
            }
            set {
                this["AmplitudeYAxisMin5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveAmplitude {
            get {
                return ((bool)(this["SaveAmplitude"]));
            }
            set {
                this["SaveAmplitude"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveConcentration {
            get {
                return ((bool)(this["SaveConcentration"]));
            }
            set {
                this["SaveConcentration"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveTemperature1 {
            get {
                return ((bool)(this["SaveTemperature1"]));
            }
            set {
                this["SaveTemperature1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveTemperature2 {
            get {
                return ((bool)(this["SaveTemperature2"]));
            }
            set {
                this["SaveTemperature2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveFrequency {
            get {
                return ((bool)(this["SaveFrequency"]));
            }
            set {
                this["SaveFrequency"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveSensorMode {
            get {
                return ((bool)(this["SaveSensorMode"]));
            }
            set {
                this["SaveSensorMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveR2 {
            get {
                return ((bool)(this["SaveR2"]));
            }
            set {
                this["SaveR2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveQ {
            get {
                return ((bool)(this["SaveQ"]));
            }
            set {
                this["SaveQ"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SavePwm1 {
            get {
                return ((bool)(this["SavePwm1"]));
            }
            set {
                this["SavePwm1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SavePwm2 {
            get {
                return ((bool)(this["SavePwm2"]));
            }
            set {
                this["SavePwm2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveRav {
            get {
                return ((bool)(this["SaveRav"]));
            }
            set {
                this["SaveRav"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveError {
            get {
                return ((bool)(this["SaveError"]));
            }
            set {
                this["SaveError"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Save11Points {
            get {
                return ((bool)(this["Save11Points"]));
            }
            set {
                this["Save11Points"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveGain {
            get {
                return ((bool)(this["SaveGain"]));
            }
            set {
                this["SaveGain"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTestPwm1 {
            get {
                return ((bool)(this["EnableTestPwm1"]));
            }
            set {
                this["EnableTestPwm1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTestPwm2 {
            get {
                return ((bool)(this["EnableTestPwm2"]));
            }
            set {
                this["EnableTestPwm2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTestPwm3 {
            get {
                return ((bool)(this["EnableTestPwm3"]));
            }
            set {
                this["EnableTestPwm3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTestPwm4 {
            get {
                return ((bool)(this["EnableTestPwm4"]));
            }
            set {
                this["EnableTestPwm4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTestPwm5 {
            get {
                return ((bool)(this["EnableTestPwm5"]));
            }
            set {
                this["EnableTestPwm5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveConSteady {
            get {
                return ((bool)(this["SaveConSteady"]));
            }
            set {
                this["SaveConSteady"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveTemp1Status {
            get {
                return ((bool)(this["SaveTemp1Status"]));
            }
            set {
                this["SaveTemp1Status"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveTemp2Status {
            get {
                return ((bool)(this["SaveTemp2Status"]));
            }
            set {
                this["SaveTemp2Status"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserType {
            get {
                return ((string)(this["UserType"]));
            }
            set {
                this["UserType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LegacySensor1 {
            get {
                return ((bool)(this["LegacySensor1"]));
            }
            set {
                this["LegacySensor1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LegacySensor2 {
            get {
                return ((bool)(this["LegacySensor2"]));
            }
            set {
                this["LegacySensor2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LegacySensor3 {
            get {
                return ((bool)(this["LegacySensor3"]));
            }
            set {
                this["LegacySensor3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LegacySensor4 {
            get {
                return ((bool)(this["LegacySensor4"]));
            }
            set {
                this["LegacySensor4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LegacySensor5 {
            get {
                return ((bool)(this["LegacySensor5"]));
            }
            set {
                this["LegacySensor5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LegacyController {
            get {
                return ((bool)(this["LegacyController"]));
            }
            set {
                this["LegacyController"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SavePID {
            get {
                return ((bool)(this["SavePID"]));
            }
            set {
                this["SavePID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Depth1 {
            get {
                return ((decimal)(this["Depth1"]));
            }
            set {
                this["Depth1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Depth2 {
            get {
                return ((decimal)(this["Depth2"]));
            }
            set {
                this["Depth2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Depth3 {
            get {
                return ((decimal)(this["Depth3"]));
            }
            set {
                this["Depth3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Depth4 {
            get {
                return ((decimal)(this["Depth4"]));
            }
            set {
                this["Depth4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Depth5 {
            get {
                return ((decimal)(this["Depth5"]));
            }
            set {
                this["Depth5"] = value;
            }
        }
    }
}
