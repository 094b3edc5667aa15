/*
 * Reads fingerprints through the program's scanner singleton, feeding it a ring image from a
 * folder named by FingerprintCore.ImageFolderVariable. ReadFinger subscribes to the GotFinger and
 * scanner events, starts reading, and waits for FINGER_UP before returning the last GotFinger
 * arguments. Two tests check a 12-ring print, which is ready with an image and template, and a
 * blank print, which is not ready.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GriauleFingerprintLibrary;
using PelvoRix.FingerprintScanner;
using Xunit;
using FPScanner = PelvoRix.Fingerprint.FingerprintScanner;

namespace PelvoRix.Tests
{
    public class FingerprintScannerTests
    {
        /// <summary>Reads a print of the given number of ridge rings through the program's scanner.</summary>
        internal static GotFingerEventArgs ReadFinger(int rings, List<string> events)
        {
            string folder = TestImages.NewFolder();
            TestImages.Save(Path.Combine(folder, "finger.png"), rings);
            Environment.SetEnvironmentVariable(FingerprintCore.ImageFolderVariable, folder);

            GotFingerEventArgs got = null;
            ManualResetEvent lifted = new ManualResetEvent(false);
            // If GotFinger is raised more than once, only the last arguments are kept; if it is
            // never raised, null is returned.
            EventHandler<GotFingerEventArgs> onFinger = (s, e) => got = e;
            EventHandler<FingerprintScannerEventArgs> onEvent = (s, e) =>
            {
                events.Add(e.EventName);
                // FINGER_UP ends the wait, so the GotFinger arguments are read only after the
                // finger is lifted.
                if (e.EventName == "FINGER_UP") lifted.Set();
            };
            FPScanner.Instance.GotFinger += onFinger;
            FPScanner.Instance.GotFingerprintScannerEvent += onEvent;
            try
            {
                FPScanner.Instance.StartGetFinger();
                // Waits at most ten seconds; on timeout the assertion fails, but the finally block
                // still runs.
                Assert.True(lifted.WaitOne(TimeSpan.FromSeconds(10)), "no finger was read");
            }
            finally
            {
                // Stops reading and removes both handlers, so they do not stay attached to the
                // shared Instance for later tests.
                FPScanner.Instance.StopGetFinger();
                FPScanner.Instance.GotFinger -= onFinger;
                FPScanner.Instance.GotFingerprintScannerEvent -= onEvent;
            }
            return got;
        }

        [Fact]
        public void A_print_is_read_with_its_image_and_a_template_ready_to_match()
        {
            List<string> events = new List<string>();
            GotFingerEventArgs got = ReadFinger(12, events);

            Assert.Equal(EnrollmentStatus.Ready, got.Status);
            Assert.Equal(200, got.ImageInfo.Width);
            Assert.Equal(250, got.ImageInfo.Height);
            Assert.NotNull(got.ImageInfo.Image);
            // The raw image holds one byte per pixel: 200 × 250 = 50,000 bytes.
            Assert.Equal(200 * 250, got.ImageInfo.RawImage.Length);
            Assert.NotEmpty(got.ImageInfo.TemplateBuffer);
            Assert.True(got.ImageInfo.TemplateQuality > 0);
            Assert.Equal(new[] { "FINGER_DOWN", "FINGER_UP" }, events);
        }

        [Fact]
        public void A_blank_print_is_not_ready_and_has_no_quality()
        {
            // Zero rings gives an all-white page, which yields NotReady and a template quality of
            // 0.
            GotFingerEventArgs got = ReadFinger(0, new List<string>());

            Assert.Equal(EnrollmentStatus.NotReady, got.Status);
            Assert.Equal(0, got.ImageInfo.TemplateQuality);
        }
    }
}
