// Stand-in for the fingerprint reader SDK (a device that can't be had here): the events that
// FingerprintCore raises, and their handlers.
using System;
using GriauleFingerprintLibrary.DataTypes;

namespace GriauleFingerprintLibrary
{
    public delegate void StatusEventHandler(object source, Events.StatusEventArgs se);
    public delegate void FingerEventHandler(object source, Events.FingerEventArgs fe);
    public delegate void ImageEventHandler(object source, Events.ImageEventArgs ie);
}

namespace GriauleFingerprintLibrary.Events
{
    public enum StatusEventType
    {
        SensorPlug,
        SensorUnplug
    }

    public enum FingerEventType
    {
        FINGER_DOWN,
        FINGER_UP
    }

    public class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(StatusEventType statusEventType)
        {
            StatusEventType = statusEventType;
        }

        public StatusEventType StatusEventType { get; private set; }
    }

    public class FingerEventArgs : EventArgs
    {
        public FingerEventArgs(FingerEventType eventType)
        {
            EventType = eventType;
        }

        public FingerEventType EventType { get; private set; }
    }

    public class ImageEventArgs : EventArgs
    {
        public ImageEventArgs(FingerprintRawImage rawImage)
        {
            RawImage = rawImage;
        }

        public FingerprintRawImage RawImage { get; private set; }
    }
}
