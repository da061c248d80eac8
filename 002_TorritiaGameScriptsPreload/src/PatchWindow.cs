/*
 * Mirrors patch progress onto the UI: handlers on the static PatchEvent events copy status text,
 * progress and download size into their widgets, and hide the window on close. Subscriptions made
 * in Awake are removed in OnDestroy, so a destroyed window stops being referenced by the static
 * events.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Torritia.GameFramework;

namespace Torritia.GameScripts.Preload
{
    /// <summary>
    /// 补丁窗口UI表现
    /// </summary>
    public class PatchWindow : MonoBehaviour
    {
        public Text statusText;                 // 显示状态文本
        public Slider progressBar;              // 显示下载补丁的进度条
        public Text downloadSizeText;           // 显示下载大小
        public VideoPlayer video;

        private void Awake()
        {
            // Neither video nor MainUICanvas.Inst is null-checked here, so both must exist before
            // this object wakes.
            video.targetCamera = SingletonMono<MainUICanvas>.Inst.UICamera;
            PatchEvent.OnStatusUpdate += OnStatusUpdate;
            PatchEvent.OnProgressUpdate += OnProgressUpdate;
            PatchEvent.OnDownloadSizeUpdate += OnDownloadSizeUpdate;
            PatchEvent.OnClosePatchWindow += OnClosePatchWindow;
        }
        private void OnDestroy()
        {
            PatchEvent.OnStatusUpdate -= OnStatusUpdate;
            PatchEvent.OnProgressUpdate -= OnProgressUpdate;
            PatchEvent.OnDownloadSizeUpdate -= OnDownloadSizeUpdate;
            PatchEvent.OnClosePatchWindow -= OnClosePatchWindow;
        }

        private void OnStatusUpdate(string status)
        {
            // Each widget field may be left unassigned; its update is then skipped.
            if (statusText != null)
            {
                statusText.text = status;
            }
        }
        private void OnProgressUpdate(float progress)
        {
            if (progressBar != null)
            {
                progressBar.value = progress;
            }
        }
        private void OnDownloadSizeUpdate(string sizeText)
        {
            if (downloadSizeText != null)
            {
                downloadSizeText.text = sizeText;
            }
        }
        private void OnClosePatchWindow()
        {
            // Deactivating does not unsubscribe, so handlers keep running while the window is
            // hidden.
            gameObject.SetActive(false);
        }
    }
}
