/*
 * Holds the application's saved settings. The application-scoped font and background colour are
 * read-only, while each channel's colour and output impedance text are user-scoped and can be
 * assigned and saved. All access goes through the single synchronized Default instance. Each
 * property reads or writes the base class's name-keyed store, and gives the declared default when
 * nothing has been saved.
 */
namespace ArbStudioPWMGen.Properties {
    
    
    // The application and user settings, written as the class a Settings.settings file generates. The channel colours and
    // impedances default to what the settings dialog's Reset Defaults button sets.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the one instance so that access from different threads is serialized.
        /// Callers use Default rather than constructing their own Settings, which would hold
        /// separate in-memory values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped values have no setter: they come from the application configuration
        /// and are not written back by Save.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font FontApp {
            get {
                return ((global::System.Drawing.Font)(this["FontApp"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorBackAppl {
            get {
                return ((global::System.Drawing.Color)(this["ColorBackAppl"]));
            }
        }
        
        /// <summary>
        /// User-scoped values change only in memory when assigned. They reach the user's
        /// configuration file when Save is called on the instance.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gold")]
        public global::System.Drawing.Color Channel1BackColor {
            get {
                return ((global::System.Drawing.Color)(this["Channel1BackColor"]));
            }
            set {
                // The indexer key must match the property name exactly. A mismatch is not caught
                // at build time and throws when the property is used.
                this["Channel1BackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color Channel2BackColor {
            get {
                return ((global::System.Drawing.Color)(this["Channel2BackColor"]));
            }
            set {
                this["Channel2BackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MediumTurquoise")]
        public global::System.Drawing.Color Channel3BackColor {
            get {
                return ((global::System.Drawing.Color)(this["Channel3BackColor"]));
            }
            set {
                this["Channel3BackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimeGreen")]
        public global::System.Drawing.Color Channel4BackColor {
            get {
                return ((global::System.Drawing.Color)(this["Channel4BackColor"]));
            }
            set {
                this["Channel4BackColor"] = value;
            }
        }
        
        /// <summary>
        /// The impedance is kept as display text, for example 50 Ohm, not as a number, so code
        /// reading it must compare or parse the string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50 Ohm")]
        public string OutputImpedanceCh1 {
            // A value changed by hand in the configuration file comes back here unchecked. It may
            // then be text other than the expected labels.
            get {
                return ((string)(this["OutputImpedanceCh1"]));
            }
            set {
                this["OutputImpedanceCh1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50 Ohm")]
        public string OutputImpedanceCh2 {
            get {
                return ((string)(this["OutputImpedanceCh2"]));
            }
            set {
                this["OutputImpedanceCh2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50 Ohm")]
        public string OutputImpedanceCh3 {
            get {
                return ((string)(this["OutputImpedanceCh3"]));
            }
            set {
                this["OutputImpedanceCh3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50 Ohm")]
        public string OutputImpedanceCh4 {
            get {
                return ((string)(this["OutputImpedanceCh4"]));
            }
            set {
                this["OutputImpedanceCh4"] = value;
            }
        }
    }
}
