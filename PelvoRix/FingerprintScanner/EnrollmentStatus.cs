/*
 * Two-state status; a default-initialized value reads as NotReady, the zero member.
 */
namespace PelvoRix.FingerprintScanner {

  public enum EnrollmentStatus : int {
    NotReady = 0,
    Ready = 1
  }
}
