/*
 * Startup script that logs, calls the GamePreload singleton, then asynchronously loads the
 * SimpleR3Test prefab and parents a copy under the canvas Medium transform.
 */
using Cysharp.Threading.Tasks;
using Torritia.GameFramework;
using Torritia.GameScripts.Preload;
using UnityEngine;
using YooAsset;

public class GameStart : MonoBehaviour
{
    async void Start()
    {
        Debug.Log("GameStart");

        Singleton<GamePreload>.Inst.Test("call by GameStart");

        await LoadSimpleR3Test();
    }

    private async UniTask LoadSimpleR3Test()
    {
        var handle = YooAssets.LoadAssetAsync<GameObject>("SimpleR3Test");
        // Awaiting the handle lets the load finish before AssetObject is read.
        await handle;
        GameObject.Instantiate(handle.AssetObject, SingletonMono<MainUICanvas>.Inst.Medium);
    }
}
