/*
 * Binds one float property, initially 0, to a scrollbar and an input field, so an edit in either
 * control updates the other.
 */
using R3;
using UnityEngine;

public class SimpleR3Test : MonoBehaviour
{
    private BindableReactiveProperty<float> value = new BindableReactiveProperty<float>(0f);
    public UnityEngine.UI.InputField inputField;
    public UnityEngine.UI.Scrollbar scrollbar;

    void Start()
    {
        value.BindToScrollbar(scrollbar).AddTo(this);
        value.BindToInputField(inputField).AddTo(this);
    }
}
