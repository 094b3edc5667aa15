/*
 * Wraps a Griaule FingerprintCore so that callers receive enrollment results and finger events as
 * .NET events. The constructor subscribes to the core's status, image and finger callbacks, then
 * initializes the core. StartGetFinger then initializes capture once. When a sensor is plugged in,
 * capture and enrollment start on that sensor, and each image is passed to enrollment and reported
 * through GotFinger with a readiness status. Dispose detaches the callbacks and finalizes the
 * core.
 */
using System;
using GriauleFingerprintLibrary;
using GriauleFingerprintLibrary.DataTypes;
using GriauleFingerprintLibrary.Extended;
using GriauleFingerprintLibrary.Enums;
using PelvoRix.FingerprintScanner;

namespace PelvoRix.Fingerprint
{
    public partial class FingerprintScanner : IDisposable
    {
        private FingerprintCore fingerPrint;
        /// <summary>
        /// Set to null when a sensor is plugged in; Enroll receives it by reference, so the library
        /// can assign the template it builds.
        /// </summary>
        private FingerprintTemplate template = new FingerprintTemplate();
        private string sensorSource;
        /// <summary>
        /// Guards capture setup so that repeated StartGetFinger calls initialize capture only once.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Handlers should return, for asynchronous work, in as short a time as possible.
        /// </summary>
        public event EventHandler<GotFingerEventArgs> GotFinger;

        /// <summary>
        /// Handlers should return, for asynchronous work, in as short a time as possible. This may come very frequently.
        /// </summary>
        public event EventHandler<FingerprintScannerEventArgs> GotFingerprintScannerEvent;
        private FingerprintScanner(object o) 
        {
            fingerPrint = new FingerprintCore();
            fingerPrint.onFinger += new FingerEventHandler(fingerPrint_onFinger);
            fingerPrint.onImage += new ImageEventHandler(fingerPrint_onImage);
            fingerPrint.onStatus += new StatusEventHandler(fingerPrint_onStatus);
            fingerPrint.Initialize();
        }

        public void StartGetFinger()
        {
            if(!initialized) {
              fingerPrint.CaptureInitialize();     
              initialized = true;
            }
        }
        public void StopGetFinger()
        {
            if (initialized)
              fingerPrint.CaptureFinalize();     
            // The flag is cleared even when capture was never initialized, so a later
            // StartGetFinger initializes again.
            initialized = false;
        }

        private void fingerPrint_onStatus(object source, GriauleFingerprintLibrary.Events.StatusEventArgs se)
        {
            System.Diagnostics.Debug.WriteLine(se.StatusEventType);
            // A plug event starts capture and a new enrollment on that sensor; every other status
            // type stops capture on the reporting source.
            if (se.StatusEventType == GriauleFingerprintLibrary.Events.StatusEventType.SensorPlug)
            {
                sensorSource = source.ToString();
                fingerPrint.StartCapture(source.ToString());
                fingerPrint.StartEnroll();
                // Discards any template kept from an earlier session before this session's first
                // image reaches Enroll.
                template = null;
            }
            else
            {
                fingerPrint.StopCapture(source.ToString());
            }
        }

        private void fingerPrint_onImage(object source, GriauleFingerprintLibrary.Events.ImageEventArgs ie)
        {
            GrEnrollState result = fingerPrint.Enroll(ie.RawImage, ref template, GrTemplateFormat.FPT_ISO_NORMAL);
            System.Diagnostics.Debug.WriteLine(result);
            EnrollmentStatus status = EnrollmentStatus.NotReady;
            // Only these four enrollment states count as Ready; every other state is reported as
            // NotReady, still with the current template.
            if (result == GrEnrollState.ST_CAPTURE_COMPLETED ||
                result == GrEnrollState.ST_ENOUGH_MINUTIA ||
                result == GrEnrollState.ST_MERGE_COMPLETED ||
                result == GrEnrollState.ST_ADD_COMPLETED)
               status = EnrollmentStatus.Ready;

            // Reports every image whether or not it is ready, so subscribers see progress as well
            // as the finished template.
            OnGotFinger(ie.RawImage, status, template.Buffer, template.Quality);
        }

        private void fingerPrint_onFinger(object source, GriauleFingerprintLibrary.Events.FingerEventArgs fe)
        {
            System.Diagnostics.Debug.WriteLine(fe.EventType);
            // Passes only the event type's name, so subscribers compare strings rather than
            // library enum values.
            OnFingerprintScannerEvent(fe.EventType.ToString());
        }

        private void OnFingerprintScannerEvent(string eventName)
        {
            // Skips building the event arguments when no handler is subscribed.
            if (GotFingerprintScannerEvent != null)
            {
                GotFingerprintScannerEvent(this, new FingerprintScannerEventArgs(eventName));
            }
        }
        private void OnGotFinger(FingerprintRawImage image, EnrollmentStatus status, byte [] templateBuffer, int quality)
        {
            if (GotFinger != null)
            {

                // Bundles the image fields with the template buffer and quality into one ImageInfo
                // for subscribers.
                ImageInfo imageInfo = new ImageInfo(image.Height, image.Image, image.RawImage, image.Resolution, image.Width, templateBuffer, quality);
                GotFinger(this, new GotFingerEventArgs(imageInfo, status));
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Removal works with new delegate instances because C# delegates are equal when they
            // wrap the same method on the same object.
            fingerPrint.onFinger -= new FingerEventHandler(fingerPrint_onFinger);
            fingerPrint.onImage -= new ImageEventHandler(fingerPrint_onImage);
            fingerPrint.onStatus -= new StatusEventHandler(fingerPrint_onStatus);
            fingerPrint.Finalizer();
            // Nulling the field after Finalizer releases this instance's reference to the core.
            fingerPrint = null;
        }

        #endregion
    }
}
