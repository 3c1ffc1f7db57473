namespace ArbStudioFunctGen.Properties
{
    /// <summary>
    /// Settings of the function generator: the application font and colours, which the program only reads,
    /// and the user's memory depth used by the frequency plan and four channel colours.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32768")]
        public ulong MaxSamples
        {
            get
            {
                return ((ulong)(this["MaxSamples"]));
            }
            set
            {
                this["MaxSamples"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font FontApp
        {
            get
            {
                return ((global::System.Drawing.Font)(this["FontApp"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorBackAppl
        {
            get
            {
                return ((global::System.Drawing.Color)(this["ColorBackAppl"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LemonChiffon")]
        public global::System.Drawing.Color ColorGroupBoxFore
        {
            get
            {
                return ((global::System.Drawing.Color)(this["ColorGroupBoxFore"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gold")]
        public global::System.Drawing.Color Channel1BackColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Channel1BackColor"]));
            }
            set
            {
                this["Channel1BackColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color Channel2BackColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Channel2BackColor"]));
            }
            set
            {
                this["Channel2BackColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MediumTurquoise")]
        public global::System.Drawing.Color Channel3BackColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Channel3BackColor"]));
            }
            set
            {
                this["Channel3BackColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimeGreen")]
        public global::System.Drawing.Color Channel4BackColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["Channel4BackColor"]));
            }
            set
            {
                this["Channel4BackColor"] = value;
            }
        }
    }
}
