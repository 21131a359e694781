/*
 * Lazily creates one shared DatabaseService behind a lock and hands it out through two accessors.
 */
using System.Windows.Forms;


namespace GarneVel
{
    public static partial class SessionStore
    {
        private static IDataService _instance;
        private static string yap;
        private static readonly object _lock = new object();       
        
    
        /// <summary>
        /// The shared data service, created on first use.
        /// </summary>
        public static IDataService GetDataService()
        {
            // Locking makes concurrent first calls create a single instance.
            lock (_lock)
            {
                return _instance ?? (_instance = new DatabaseService());
            }
        }

        /// <summary>
        /// Returns the same shared instance as GetDataService.
        /// </summary>
        public static IDataService acu() => GetDataService();
    }
}
