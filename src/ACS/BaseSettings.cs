namespace ACS
{
    /// <summary>
    /// Base of the program's settings classes: Load reads and Save writes them through the
    /// overridden ReadSettings and WriteSettings.
    /// </summary>
    public class BaseSettings
    {
        public void Load()
        {
            ReadSettings();
        }

        public void Save()
        {
            WriteSettings();
        }

        protected virtual void ReadSettings()
        {
        }

        protected virtual void WriteSettings()
        {
        }
    }
}
