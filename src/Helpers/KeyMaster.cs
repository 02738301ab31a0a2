/*
 * Supplies fixed application identifiers as static read-only properties: a display name, a service
 * name, a version-qualified name for folder paths, and two key strings. Each getter returns a
 * constant except NameWithVersion, which reads the version of the assembly that holds KeyMaster on
 * every call.
 */
namespace IxviVel.Helpers
{
    public class KeyMaster
    {

        public static class Application
        {
            public static string Name
            {
                get
                {
                    return "Helium Streamer";
                }
            }

            public static string ServiceName
            {
                get
                {
                    return "HeliumStreamer";
                }
            }
            /// <summary>
            /// Name, a space and the library's major.minor version, so each version has its own folder.
            /// </summary>
            public static string NameWithVersion
            {
                get
                {
                    return Name + " " + typeof(KeyMaster).Assembly.GetName().Version.ToString(2);
                }
            }
            public static string ProductKey
            {
                get
                {
                    return "HELIUM_MUSIC_STREAMER_WIN";
                }
            }
            public static string VersionStateKey
            {
                get
                {
                    return "VERSION_OFFICIAL";
                }
            }

        }
    }
}
