// Stands in for the webcam device wrapper that Beyond.Common.Camera drives (camera list, capture
// modes, live frames). This machine has no camera device: GetCameras returns an empty list and
// StartVideo returns false, so no frame is ever raised.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Beyond.Common
{
    /// <summary>Raised for each new video frame; the frame is WebCamera.NewFrame.</summary>
    public delegate void NewFrameEventHandler(object sender, EventArgs e);

    /// <summary>A camera device.</summary>
    public class DeviceInfo
    {
    }

    /// <summary>A capture mode of a camera.</summary>
    public class DeviceCapabilityInfo
    {
    }

    public class WebCamera
    {
        public event NewFrameEventHandler NewFrameEvent;

        /// <summary>The latest frame; null while no video runs.</summary>
        public Image NewFrame { get; private set; }

        /// <summary>The attached cameras: none here.</summary>
        public List<DeviceInfo> GetCameras()
        {
            return new List<DeviceInfo>();
        }

        /// <summary>The capture modes of a camera: none, as no camera is attached.</summary>
        public List<DeviceCapabilityInfo> GetDeviceCapability(DeviceInfo device)
        {
            return new List<DeviceCapabilityInfo>();
        }

        /// <summary>Starts video from the camera; false, as the camera is not there.</summary>
        public bool StartVideo(DeviceInfo device, DeviceCapabilityInfo capability)
        {
            return false;
        }

        /// <summary>Stops the video; drops the last frame.</summary>
        public void CloseVideo()
        {
            NewFrame = null;
        }
    }
}
