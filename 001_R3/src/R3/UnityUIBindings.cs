/*
 * Extension methods linking a float reactive property to Unity UI controls. The one-way methods
 * push each emitted value into a Scrollbar or InputField. The two-way bind methods add a
 * subscription to the control's change event that writes back into the property, and bundle both
 * in one CompositeDisposable so disposing it stops both directions.
 */
namespace R3;

using System;
using UnityEngine;
using UnityEngine.UI;

public static class UnityUIBindings
{
    public static IDisposable SubscribeToScrollbar(this Observable<float> source, Scrollbar scrollbar)
    {
        // Passing the scrollbar as state keeps it out of the closure.
        return source.Subscribe(scrollbar, (x, t) =>
        {
            t.value = x;
        });
    }

    public static IDisposable SubscribeToText(this Observable<float> source, InputField inputField)
    {
        return source.Subscribe(inputField, (x, t) => t.text = x.ToString());
    }

    public static IDisposable BindToScrollbar(this BindableReactiveProperty<float> source, Scrollbar scrollbar)
    {
        var d = new CompositeDisposable();

        source.SubscribeToScrollbar(scrollbar).AddTo(d);
        scrollbar.OnValueChangedAsObservable().Subscribe(_value => { source.Value = _value; }).AddTo(d);
        return d;
    }

    public static IDisposable BindToInputField(this BindableReactiveProperty<float> source, InputField inputField)
    {
        var d = new CompositeDisposable();

        source.SubscribeToText(inputField).AddTo(d);
        inputField.OnValueChangedAsObservable()
            .Subscribe(_value =>
            {
                // Text that does not parse, such as an empty field or a lone "-", is ignored and
                // the property keeps its value.
                if (float.TryParse(_value, out var v))
                {
                    source.Value = v;
                }
            })
            .AddTo(d);

        return d;
    }
}
