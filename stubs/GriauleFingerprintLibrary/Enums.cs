// Stand-in for the fingerprint reader SDK (a device that can't be had here): the enums that
// PelvoRix.Fingerprint.FingerprintScanner uses.
namespace GriauleFingerprintLibrary.Enums
{
    public enum GrEnrollState
    {
        ST_BAD_QUALITY,
        ST_CAPTURE_COMPLETED,
        ST_ENOUGH_MINUTIA,
        ST_MERGE_COMPLETED,
        ST_ADD_COMPLETED
    }

    public enum GrTemplateFormat
    {
        FPT_ISO_NORMAL
    }
}
