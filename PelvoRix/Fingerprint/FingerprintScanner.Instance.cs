/*
 * Exposes one process-wide scanner, which the static constructor creates before the class is first
 * used.
 */
using System;

namespace PelvoRix.Fingerprint
{
    public partial class FingerprintScanner: IDisposable
    {
        public static FingerprintScanner Instance { get; private set; }

        static FingerprintScanner()
        {
            Instance = new FingerprintScanner(null);
        }
    }
}
