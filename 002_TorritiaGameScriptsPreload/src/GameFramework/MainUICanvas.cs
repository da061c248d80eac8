/*
 * Scene-wide singleton component holding the UI camera and the Medium parent transform.
 */
using UnityEngine;

namespace Torritia.GameFramework
{
    public class MainUICanvas : SingletonMono<MainUICanvas>
    {
        public Camera UICamera;
        public Transform Medium;
    }
}
