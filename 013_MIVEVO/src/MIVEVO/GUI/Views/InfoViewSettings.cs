namespace MIVEVO.GUI.Views
{
    using System.Configuration;

    /// <summary>
    /// Speicherung des aufgeklappten Anzeigepanels im InfoView
    /// </summary>
    internal class InfoViewSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Zuletzt aufgeklapptes Panel im InfoView
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("3")]            
        public int InfoViewExpandedPanel
        {
            // User-scoped, so each Windows user keeps their own panel; 3 applies until a value has
            // been saved.
            get
            {
                return ((int)(this["InfoViewExpandedPanel"]));
            }
            set
            {
                this["InfoViewExpandedPanel"] = value;
            }
        }
    }
}
