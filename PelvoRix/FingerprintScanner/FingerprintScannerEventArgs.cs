/*
 * Event data carrying only a name string, set once by the constructor and never publicly writable.
 */
using System;

namespace PelvoRix.FingerprintScanner {

  public class FingerprintScannerEventArgs : EventArgs {
    public string EventName { get; private set; }

    public FingerprintScannerEventArgs(string eventName) {
      EventName = eventName;
    }
  }
}
