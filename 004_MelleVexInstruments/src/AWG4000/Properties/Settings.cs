/*
 * Exposes the program's configuration as typed properties on one shared, synchronized settings
 * object. It covers the display font and colours, file names, instrument limits and counts, and
 * six recent-project slots. Each getter reads the base class indexer by key and casts the result.
 * That result is the stored value or, when nothing is stored, the DefaultSettingValue text
 * converted to the property's type. Application-scoped settings have only getters, while the
 * user-scoped ones (the waveform folder and the recent projects) also have setters whose changes
 * stay in memory until Save runs on the instance. Three getters join the stored name onto the
 * program's startup folder before returning it.
 */
namespace MelleVex.Instruments.AWG4000.Properties {
    
    
    // The application settings, written as the class a Settings.settings file generates. The two trace
    // files and the predefined waveform folder are named relative to the program's folder unless the
    // setting holds a full path.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Built once, when the class is first used. Synchronized wraps the instance so that reads
        /// and writes through its indexer are serialized across threads. This matters because every
        /// caller of Default shares this one object and its property values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
            // Mono's settings provider writes every user setting on Save, one still on its default as an empty value.
            // The predefined waveform folder, assigned only when it is missing, is given its loaded value here, so Save
            // writes that value and not an empty one.
            this["PredefinedWaveformsPath"] = this["PredefinedWaveformsPath"];
        }
        
        /// <summary>
        /// Code should go through this shared instance rather than construct its own. A second
        /// Settings object keeps its own property values, so a recent-project change made on it
        /// would not be visible through Default, nor saved by a Save called on Default.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The default text is turned into a Font by the Font type converter, which reads a family
        /// name and a size in points. The getter's cast throws if the stored value is anything
        /// other than a Font.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font FontApp {
            get {
                return ((global::System.Drawing.Font)(this["FontApp"]));
            }
        }
        
        /// <summary>
        /// Each colour default below is a name that the Color type converter turns into a Color.
        /// Plain names such as White, Black, LemonChiffon and SteelBlue give fixed colours whatever
        /// the desktop theme.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color ColorActiveTabText {
            get {
                return ((global::System.Drawing.Color)(this["ColorActiveTabText"]));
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
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LemonChiffon")]
        public global::System.Drawing.Color ColorForeText {
            // Several text and border colours share the LemonChiffon default, but each is a
            // separate key, so changing one in the configuration leaves the others as they are.
            get {
                return ((global::System.Drawing.Color)(this["ColorForeText"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorGraphBack {
            get {
                return ((global::System.Drawing.Color)(this["ColorGraphBack"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LemonChiffon")]
        public global::System.Drawing.Color ColorGroupBoxFore {
            get {
                return ((global::System.Drawing.Color)(this["ColorGroupBoxFore"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LemonChiffon")]
        public global::System.Drawing.Color ColorInactiveTabText {
            get {
                return ((global::System.Drawing.Color)(this["ColorInactiveTabText"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorIndicatorBack {
            get {
                return ((global::System.Drawing.Color)(this["ColorIndicatorBack"]));
            }
        }
        
        /// <summary>
        /// Window and WindowText name system colours rather than fixed ones. They follow the
        /// desktop theme, so on a dark theme these two may not match the fixed Black and
        /// LemonChiffon used by the other controls.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Window")]
        public global::System.Drawing.Color ColorNumEditBack {
            get {
                return ((global::System.Drawing.Color)(this["ColorNumEditBack"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WindowText")]
        public global::System.Drawing.Color ColorNumEditFore {
            get {
                return ((global::System.Drawing.Color)(this["ColorNumEditFore"]));
            }
        }
        
        /// <summary>
        /// ControlLight and ControlDark are also system colours, giving the two splitter shades a
        /// light and dark pair taken from the current theme.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlLight")]
        public global::System.Drawing.Color ColorSplitter1 {
            get {
                return ((global::System.Drawing.Color)(this["ColorSplitter1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlDark")]
        public global::System.Drawing.Color ColorSplitter2 {
            get {
                return ((global::System.Drawing.Color)(this["ColorSplitter2"]));
            }
        }
        
        /// <summary>
        /// The active tab fill and its border share the same default. A different border shows only
        /// if the configuration sets one of the two keys separately.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color ColorTabActive {
            get {
                return ((global::System.Drawing.Color)(this["ColorTabActive"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color ColorTabBorderActive {
            get {
                return ((global::System.Drawing.Color)(this["ColorTabBorderActive"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DimGray")]
        public global::System.Drawing.Color ColorTabInactive {
            get {
                return ((global::System.Drawing.Color)(this["ColorTabInactive"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorTableBack {
            get {
                return ((global::System.Drawing.Color)(this["ColorTableBack"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorTableCellBack {
            get {
                return ((global::System.Drawing.Color)(this["ColorTableCellBack"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LemonChiffon")]
        public global::System.Drawing.Color ColorTableFore {
            get {
                return ((global::System.Drawing.Color)(this["ColorTableFore"]));
            }
        }
        
        /// <summary>
        /// Control and ControlText are system colours too, so the table header follows the theme
        /// while the table body uses fixed colours.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control")]
        public global::System.Drawing.Color ColorTableHeader {
            get {
                return ((global::System.Drawing.Color)(this["ColorTableHeader"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color ColorTableHeaderFore {
            get {
                return ((global::System.Drawing.Color)(this["ColorTableHeaderFore"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AWGUI.log")]
        public string TraceFile {
            get {
                // Application.StartupPath is read on every call, so the result always follows the
                // folder of the running executable, not the current working directory.
                return global::System.IO.Path.Combine(global::System.Windows.Forms.Application.StartupPath, ((string)(this["TraceFile"])));
            }
        }
        
        /// <summary>
        /// Unlike the trace files, this value is returned exactly as stored and not joined to the
        /// startup folder. With the empty default the getter returns an empty string.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProjectsFolder {
            get {
                return ((string)(this["ProjectsFolder"]));
            }
        }
        
        /// <summary>
        /// Getter and setter are not symmetric. The setter stores the raw text, while the getter
        /// returns it joined to the startup folder. Writing the getter's result back stores an
        /// absolute path, which Path.Combine then returns unchanged, so that round trip is stable.
        /// Writing a relative name such as Waves stores that name, and reading then gives the
        /// startup folder plus Waves.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PredefinedWaveforms")]
        public string PredefinedWaveformsPath {
            get {
                return global::System.IO.Path.Combine(global::System.Windows.Forms.Application.StartupPath, ((string)(this["PredefinedWaveformsPath"])));
            }
            set {
                // This only changes the in-memory value. Nothing reaches the user's settings file
                // until Save is called on this instance.
                this["PredefinedWaveformsPath"] = value;
            }
        }
        
        /// <summary>
        /// Returned verbatim, with no path handling, and empty unless the configuration supplies a
        /// value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RSSPage {
            get {
                return ((string)(this["RSSPage"]));
            }
        }
        
        /// <summary>
        /// Returned as a bare file name, not joined to the startup folder like the trace files.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AWGWorkspace.xsd")]
        public string WorkspaceSchema {
            get {
                return ((string)(this["WorkspaceSchema"]));
            }
        }
        
        /// <summary>
        /// Returned verbatim from the configuration. Anything that compares element namespaces
        /// against it needs an exact string match.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("urn:MelleVex:AWG4000")]
        public string NamespaceURI {
            get {
                return ((string)(this["NamespaceURI"]));
            }
        }
        
        /// <summary>
        /// First of six parallel user-scoped slots, RecentProject1 through RecentProject6, each
        /// defaulting to an empty string. The class keeps no order, shifting or duplicate check
        /// among them, so any most-recent-first ordering is up to the code that assigns them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentProject1 {
            get {
                return ((string)(this["RecentProject1"]));
            }
            set {
                // Like the other slot setters, this only updates memory, and the value persists
                // only after Save.
                this["RecentProject1"] = value;
            }
        }
        
        /// <summary>
        /// Second slot; it follows the same rules as RecentProject1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentProject2 {
            get {
                return ((string)(this["RecentProject2"]));
            }
            set {
                this["RecentProject2"] = value;
            }
        }
        
        /// <summary>
        /// Third slot; it follows the same rules as RecentProject1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentProject3 {
            get {
                return ((string)(this["RecentProject3"]));
            }
            set {
                this["RecentProject3"] = value;
            }
        }
        
        /// <summary>
        /// Fourth slot; it follows the same rules as RecentProject1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentProject4 {
            get {
                return ((string)(this["RecentProject4"]));
            }
            set {
                this["RecentProject4"] = value;
            }
        }
        
        /// <summary>
        /// Fifth slot; it follows the same rules as RecentProject1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentProject5 {
            get {
                return ((string)(this["RecentProject5"]));
            }
            set {
                this["RecentProject5"] = value;
            }
        }
        
        /// <summary>
        /// Last slot. There is no seventh key, so a list kept in these slots holds at most six
        /// entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentProject6 {
            get {
                return ((string)(this["RecentProject6"]));
            }
            set {
                this["RecentProject6"] = value;
            }
        }
        
        /// <summary>
        /// The default text 5 is converted to the double 5.0. Unboxing needs the stored object to
        /// be exactly a double, so a stored int or float would make this cast throw.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public double AWGMaxAmplitude {
            get {
                return ((double)(this["AWGMaxAmplitude"]));
            }
        }
        
        /// <summary>
        /// 250000000 fits easily in a uint, whose range ends at 4294967295. A negative value or one
        /// beyond that limit cannot be held by this property's type.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250000000")]
        public uint AWGMaxFrequency {
            get {
                return ((uint)(this["AWGMaxFrequency"]));
            }
        }
        
        /// <summary>
        /// A separate double from the maximum above, defaulting to 10 against 5 there. Nothing in
        /// this class checks one against the other.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public double SeqWavAmplitude {
            get {
                return ((double)(this["SeqWavAmplitude"]));
            }
        }
        
        /// <summary>
        /// Unboxed as an int, so the stored value must be an int. The same holds for the two other
        /// Bits settings that follow; the class returns the number as stored and attaches no
        /// meaning to it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int AmplitudeProfilePointsBits {
            get {
                return ((int)(this["AmplitudeProfilePointsBits"]));
            }
        }
        
        /// <summary>
        /// Default 20, returned as a plain int with no range check.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int GenerationSequenceRepetitionsBits {
            get {
                return ((int)(this["GenerationSequenceRepetitionsBits"]));
            }
        }
        
        /// <summary>
        /// Default 21, returned as a plain int with no range check.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21")]
        public int WaveformPointsArbitraryBits {
            get {
                return ((int)(this["WaveformPointsArbitraryBits"]));
            }
        }
        
        /// <summary>
        /// Default 2048, returned as a plain int. Nothing here requires it to be a power of two or
        /// checks it against the other counts.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2048")]
        public int DDSWaveformSamples {
            get {
                return ((int)(this["DDSWaveformSamples"]));
            }
        }
        
        /// <summary>
        /// Held as a ushort, so the configured minimum must lie between 0 and 65535. The default of
        /// 32 is well inside that range.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public ushort WaveformMinPoints {
            get {
                return ((ushort)(this["WaveformMinPoints"]));
            }
        }
        
        /// <summary>
        /// 1.5 is exactly representable as a float, so the default compares equal to the literal
        /// 1.5f without rounding error.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.5")]
        public float HIZDefaultThreshold {
            get {
                return ((float)(this["HIZDefaultThreshold"]));
            }
        }
        
        /// <summary>
        /// Has its own key with the same default as the threshold above, so either can be changed
        /// without affecting the other.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.5")]
        public float LowCDefaultThreshold {
            get {
                return ((float)(this["LowCDefaultThreshold"]));
            }
        }
        
        /// <summary>
        /// The text False is parsed without regard to case, so the configuration can also hold
        /// false or FALSE.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ColorConfiguration {
            get {
                return ((bool)(this["ColorConfiguration"]));
            }
        }
        
        /// <summary>
        /// Built the same way as TraceFile. The default name lands in the startup folder, and a
        /// rooted stored value is returned unchanged.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ATLASDK.log")]
        public string OBVIMEXTraceFile {
            get {
                return global::System.IO.Path.Combine(global::System.Windows.Forms.Application.StartupPath, ((string)(this["OBVIMEXTraceFile"])));
            }
        }
    }
}
