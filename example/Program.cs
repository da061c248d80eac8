// Plays the engine's part: the scene, the prefabs, the player's input and the patch procedure.
using System;
using Torritia.GameFramework;
using Torritia.GameScripts.Preload;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using YooAsset;

// Adding a component to an active object sends Awake at once, so MainUICanvas.Inst is set here,
// before GameStart runs.
var canvas = new GameObject("MainUICanvas").AddComponent<MainUICanvas>();
canvas.UICamera = canvas.gameObject.AddComponent<Camera>();
canvas.Medium = new GameObject("Medium").transform;

var prefab = new GameObject("SimpleR3Test");
// The prefab is deactivated before its components are added, so it gets no Awake or Start itself;
// only the copies that Instantiate makes do.
prefab.SetActive(false);
var demo = prefab.AddComponent<SimpleR3Test>();
demo.inputField = prefab.AddComponent<InputField>();
demo.scrollbar = prefab.AddComponent<Scrollbar>();
// Registered under the location that YooAssets.LoadAssetAsync looks up.
YooAssets.Assets["SimpleR3Test"] = prefab;

prefab = new GameObject("PatchWindow");
prefab.SetActive(false);
var window = prefab.AddComponent<PatchWindow>();
window.statusText = prefab.AddComponent<Text>();
window.progressBar = prefab.AddComponent<Slider>();
window.downloadSizeText = prefab.AddComponent<Text>();
window.video = prefab.AddComponent<VideoPlayer>();
// Instantiate points fields that refer to the prefab's own components at the copy's components, so
// the window uses its own Text, Slider and VideoPlayer; the copy becomes child 0 of Medium.
window = ((GameObject)GameObject.Instantiate(prefab, canvas.Medium)).GetComponent<PatchWindow>();

new GameObject("GameStart").AddComponent<GameStart>();
// Index 1 relies on GameStart having instantiated the SimpleR3Test prefab under Medium, after the
// patch window.
demo = canvas.Medium.GetChild(1).gameObject.GetComponent<SimpleR3Test>();

string line;
while ((line = Console.ReadLine()) != null)
{
    // The split gives at most two parts, so "type hello world" gives the command "type" and the
    // argument "hello world"; a bare command gets an empty argument, which float.Parse rejects by
    // throwing.
    var words = line.Split(' ', 2);
    var arg = words.Length > 1 ? words[1] : "";
    switch (words[0])
    {
        case "scroll": demo.scrollbar.value = float.Parse(arg); break;
        case "type": demo.inputField.text = arg; break;
        case "destroy": GameObject.Destroy(demo.gameObject); GameObject.Destroy(window.gameObject); break;
        case "status": PatchEvent.OnStatusUpdate?.Invoke(arg); break;
        case "progress": PatchEvent.OnProgressUpdate?.Invoke(float.Parse(arg)); break;
        case "size": PatchEvent.OnDownloadSizeUpdate?.Invoke(arg); break;
        case "close": PatchEvent.OnClosePatchWindow?.Invoke(); break;
    }
    Console.WriteLine($"field={demo.inputField.text} bar={demo.scrollbar.value} status={window.statusText.text} "
        + $"progress={window.progressBar.value} size={window.downloadSizeText.text} shown={window.gameObject.activeSelf}");
}
