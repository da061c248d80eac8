/*
 * Exposes a singleton whose Test method writes the given message to the Unity log.
 */
using Torritia.GameFramework;
using UnityEngine;

namespace Torritia.GameScripts.Preload
{
    public class GamePreload : Singleton<GamePreload>
    {
        public void Test(string msg)
        {
            Debug.Log("GamePreload.Test:" + msg);
        }
    }
}
