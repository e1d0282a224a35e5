// Stand-in for the client of the program's update server, which can't be had here (no URL is in
// the source and there is no network). It finds no newer version: CheckUpdates answers false,
// and a check started from UpdateForm ends with Error set, as when the server can't be reached.
using System;
using TelnoVik.About;

namespace Updates
{
    public class DownloadedVersionInfo
    {
        public bool Error;
        public string InstallerUrl = "";
        public Version LatestVersion;
        public int Size;
    }

    public class DownloadInstallerInfo
    {
        public bool Error;
        public string Path = "";
    }

    public class UpdateChecker
    {
        private readonly UpdateForm form;

        public UpdateChecker(UpdateForm form)
        {
            this.form = form;
        }

        public static bool CheckUpdates(Version current)
        {
            return false;
        }

        public void Start()
        {
            form.BeginInvoke(new Action(() => form.OnCheckForUpdateFinished(new DownloadedVersionInfo { Error = true })));
        }

        public void Cancel()
        {
        }
    }
}
