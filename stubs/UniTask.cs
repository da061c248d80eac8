// Stand-in for UniTask (not on NuGet): GameStart's async UniTask runs as a Task.
global using UniTask = System.Threading.Tasks.Task;

namespace Cysharp.Threading.Tasks
{
}
