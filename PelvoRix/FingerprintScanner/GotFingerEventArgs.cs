/*
 * Event data pairing an ImageInfo with an EnrollmentStatus, both assigned in the constructor with
 * no public setters afterward.
 */
using System;

namespace PelvoRix.FingerprintScanner {

  public class GotFingerEventArgs : EventArgs {
    public ImageInfo ImageInfo { get; private set; }
    public EnrollmentStatus Status { get; private set; }

    public GotFingerEventArgs(ImageInfo info, EnrollmentStatus status) {
      ImageInfo = info;
      Status = status;
    }
  }
}
