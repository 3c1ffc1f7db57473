/*
 * Maps integer label ids to fixed English display strings. The public constants name the ids, and
 * GetLabel switches on them to return the matching text.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    internal static class LangMessages
    {
        #region Descriptions

        public const int AWG_2000_DESCRIPTION_HEADER = 1000;
        public const int AWG_4000_DESCRIPTION_HEADER = 1001;
        public const int AWG_POWER_DESCRIPTION_HEADER = 1002;
        #endregion

        #region Generique
            public const int BOX_NEWS_CAPTION = 2001;
        #endregion

        #region public methodes: GetLabel
        public static string GetLabel(int idLabel)
        {
            switch (idLabel)
            {
                #region Descriptions

                case AWG_2000_DESCRIPTION_HEADER: return "ArbStudio 1102";
                case AWG_4000_DESCRIPTION_HEADER: return "ArbStudio 1104";
                case AWG_POWER_DESCRIPTION_HEADER: return "AWG Power";
                #endregion

                #region Générique
                 case BOX_NEWS_CAPTION: return "AWG Series News";

                #endregion

                // Any id without a case yields an empty string rather than an exception, including
                // a new constant that has no case added to the switch.
                default: return "";
            }
        }
        #endregion
    }
}
