// Stands in for the webcam capture library WebcamForm would drive. No capture driver can be had
// here, so the device list is always empty.
namespace Webcam
{
    public static class CaptureDevices
    {
        public static string[] Find()
        {
            return new string[0];
        }
    }
}
