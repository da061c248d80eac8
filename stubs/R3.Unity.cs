// Stand-in for R3's Unity extensions, which are not on NuGet.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace R3
{
    public static class UnityExtensions
    {
        /// <summary>
        /// Unlike R3, this emits no current value on subscribe.
        /// </summary>
        public static Observable<float> OnValueChangedAsObservable(this Scrollbar scrollbar)
        {
            return Observable.FromEvent<float>(h => scrollbar.onValueChanged += h, h => scrollbar.onValueChanged -= h);
        }

        public static Observable<string> OnValueChangedAsObservable(this InputField inputField)
        {
            return Observable.FromEvent<string>(h => inputField.onValueChanged += h, h => inputField.onValueChanged -= h);
        }

        public static T AddTo<T>(this T disposable, MonoBehaviour behaviour) where T : IDisposable
        {
            behaviour.destroyCancellationToken.Register(disposable.Dispose);
            return disposable;
        }
    }
}
