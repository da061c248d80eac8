/*
 * Static delegates carrying patch status, progress and download-size updates and a close-window
 * signal, each null until something subscribes.
 */
using System;

namespace Torritia.GameFramework
{
    public static class PatchEvent
    {
        public static Action<string> OnStatusUpdate;
        public static Action<float> OnProgressUpdate;
        public static Action<string> OnDownloadSizeUpdate;
        public static Action OnClosePatchWindow;
    }
}
