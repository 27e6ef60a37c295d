/*
 * Stores the client's connection settings. ReadSettings loads the service address, credentials,
 * language and timeout from the Server section after the base settings. WriteSettings saves the
 * same five keys under the same names, so a write followed by a read gives back the same values.
 */
using System;

namespace PocketVelrevo
{
    public class PocketVelrevoTechnikSettings : ACS.BaseSettings
    {
        public AcsRadixBenutzerService.UserContext oUserContext;

        public string WebService = "";
        public int Timeout = 10000;
        public string User = "";
        public string Password = "";
        public string UserID = "";
        public string Language = "";

        protected override void ReadSettings()
        {
            base.ReadSettings();
            // Read outside the try, so a failure here reaches the caller instead of being
            // swallowed like the reads below.
            WebService = ACS.Config.ReadConfig("Server", "WebServiceAdresse");

            try
            {
                User = ACS.Config.ReadConfig("Server", "WebServicePDAUser", "");
                Password = ACS.Config.ReadConfig("Server", "WebServicePDAPassword", "");
                Language = ACS.Config.ReadConfig("Server", "UserLanguage");
                // Int32.Parse throws on null or non-numeric text; the empty catch swallows that
                // and keeps the default timeout. It runs last, so the reads above are kept.
                Timeout = Int32.Parse(ACS.Config.ReadConfig("Server", "WebServiceTimeOut"));
            }
            catch { }
        }

        protected override void WriteSettings()
        {
            base.WriteSettings();
            ACS.Config.WriteConfig("Server", "WebServiceAdresse", WebService);
            // Written as decimal text so that Int32.Parse in ReadSettings can read it back.
            ACS.Config.WriteConfig("Server", "WebServiceTimeOut", Timeout.ToString());
            ACS.Config.WriteConfig("Server", "WebServicePDAUser", User);
            ACS.Config.WriteConfig("Server", "WebServicePDAPassword", Password);
            ACS.Config.WriteConfig("Server", "UserLanguage", Language);
        }
    }
}
