using System;

namespace WirelessSwitchSupportTool.Tests.Support
{
    /// <summary>A test that drives the program's screens: a fresh master and the UI thread.</summary>
    public abstract class ScreenTests : IDisposable
    {
        protected readonly Master master = new Master();
        internal readonly UiThread ui = UiThread.Begin();

        public void Dispose()
        {
            this.ui.Dispose();
            this.master.Dispose();
        }
    }
}
