namespace GarneVel
{
    public static partial class SessionStore
    {
        /// <summary>
        /// Whether the data lies on a database server that can be lost. The SQLite file is local,
        /// so it cannot.
        /// </summary>
        public static bool UsesServerDatabase() => false;
    }
}
