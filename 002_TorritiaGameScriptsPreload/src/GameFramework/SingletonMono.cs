/*
 * Component base whose Awake stores this as Inst, so the most recently awakened instance wins and
 * any override of Awake must call base.Awake.
 */
using UnityEngine;

namespace Torritia.GameFramework
{
    public class SingletonMono<T> : MonoBehaviour where T : SingletonMono<T>
    {
        public static T Inst { get; private set; }

        protected virtual void Awake()
        {
            Inst = (T)this;
        }
    }
}
