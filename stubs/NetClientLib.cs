// Stand-in for the simulator's client library NetClientLib: its warning manager writes reported
// exceptions to standard error.
using System;

namespace NetClientLib
{
    /// <summary>
    /// Collects the client's warnings; there is one instance per process.
    /// </summary>
    public class ClientWarningManager
    {
        private static readonly ClientWarningManager instance = new ClientWarningManager();

        public static ClientWarningManager get()
        {
            return instance;
        }

        public void reportException(Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }
}
