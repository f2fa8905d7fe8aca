/*
 * Base for buttons: a public label, SetText to change it, and an empty OnClicked to override.
 */
using UnityEngine;

public class ButtonBase : MonoBehaviour {

    public string text;

    public void SetText (string text) {
        this.text = text;
    }

    virtual public void OnClicked () {
    }
}
