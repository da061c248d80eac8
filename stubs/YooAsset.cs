// Stand-in for YooAsset: the assets are held in memory by location, as a built asset package
// would serve them, so a load is complete at once.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace YooAsset
{
    public static class YooAssets
    {
        public static readonly Dictionary<string, UnityEngine.Object> Assets = new();

        public static AssetHandle LoadAssetAsync<T>(string location) where T : UnityEngine.Object
        {
            return new AssetHandle { AssetObject = Assets[location] };
        }
    }

    public class AssetHandle
    {
        public UnityEngine.Object AssetObject;

        public TaskAwaiter GetAwaiter()
        {
            return Task.CompletedTask.GetAwaiter();
        }
    }
}
