/*
 * Creates one shared T with its parameterless constructor the first time Inst is read, and returns
 * that same instance afterwards.
 */
namespace Torritia.GameFramework
{
    public class Singleton<T> where T : class, new()
    {
        private static T inst;

        public static T Inst => inst ??= new T();
    }
}
