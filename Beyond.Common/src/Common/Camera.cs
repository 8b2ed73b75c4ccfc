/*
 * Shows a webcam's live picture and saves snapshots. The constructor picks the first camera the
 * WebCamera reports and that camera's first capability, hooks the new-frame event and starts
 * video; from then on each frame goes into the main picture box. SaveImg puts the current frame
 * into the second box and writes it to disk, returning an empty string on success. Closed stops
 * the video.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Beyond.Common
{
    public class Camera
    {
        WebCamera camera;

        DeviceCapabilityInfo _DeviceCapabilityInfo;
        DeviceInfo _DeviceInfo;
        PictureBox _pictureMain;
        PictureBox _pictureShow;

        public Camera(PictureBox pictureMain, PictureBox pictureShow, Label lblState)
        {
            _pictureMain = pictureMain;
            _pictureShow = pictureShow;
            camera = new WebCamera();
            _DeviceInfo = camera.GetCameras()[0];
            _DeviceCapabilityInfo = camera.GetDeviceCapability(_DeviceInfo)[0];
            camera.NewFrameEvent += new NewFrameEventHandler(camera_NewFrameEvent);

            if (_DeviceInfo != null && _DeviceCapabilityInfo != null)
            {
                if (camera.StartVideo(_DeviceInfo, _DeviceCapabilityInfo))
                    lblState.Text = "open";
            }
        }

        private void camera_NewFrameEvent(object sender, EventArgs e)
        {
            _pictureMain.Image = camera.NewFrame;

        }

        //相片保存设置
        public string SaveImg(string fullName)
        {
            try
            {
                // Reads NewFrame at call time, so the snapshot is the latest frame and not
                // necessarily the one the main box is showing.
                _pictureShow.Image = camera.NewFrame;

                if (_pictureShow.Image == null)
                    return "照相失败";

                Image img = _pictureShow.Image;
                img.Save(fullName);
            }
            catch (Exception ex)
            {
                return ex.StackTrace;
            }

            return "";
        }


        public void Closed()
        {
            camera.CloseVideo();
        }

    }
}
