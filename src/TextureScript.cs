/*
 * Draws a texture through the immediate-mode GUI, fading its alpha per frame. Awake hides it
 * unless it is visible at start. Start can wait fadeInDelay seconds and then call FadeIn. Update
 * moves alpha toward 1 or 0, and OnGUI applies depth and alpha before drawing.
 */
using UnityEngine;

[System.Serializable]
public partial class TextureScript : MonoBehaviour
{
    public Texture texture;
    public Rect textureRect;
    public int depth;
    public bool isVisibleAtStart, fadeInAtStart, isVisible, isFadingIn, isFadingOut;
    public float fadeInDelay, fadeInSpeed, alpha;
    public Color guiColor;

    public TextureScript() {
        fadeInSpeed = 0.1f;
        isVisible = true;
    }

    public new virtual void Awake() {
        guiColor = UnityEngine.Color.white;
        // The constructor sets isVisible to true, so this line can only turn it off.
        if (!isVisibleAtStart)
        	isVisible = false;
    }

    public new virtual System.Collections.IEnumerator Start() {
        if (fadeInAtStart) {
            yield return new UnityEngine.WaitForSeconds(fadeInDelay);
            FadeIn();
        }
    }

    public new virtual void Update() {
        if (isFadingIn) {
            alpha += fadeInSpeed;
            // The step is added once per frame and is not scaled by time. With the default 0.1, a
            // fade from 0 reaches the clamp after about ten frames.
            if (alpha > 1) {
            	alpha = 1;
            	isFadingIn = false;
            }
        }
        if (isFadingOut) {
            alpha -= fadeInSpeed;
            if (alpha < 0) {
            	alpha = 0;
            	isFadingOut = false;
            }
        }
    }

    public new virtual void OnGUI() {
        UnityEngine.GUI.depth = depth;
        guiColor.a = alpha;
        UnityEngine.GUI.color = guiColor;
        // Fading changes only alpha. isVisible alone decides whether the texture is drawn.
        if (isVisible)
        	UnityEngine.GUI.DrawTexture(textureRect, texture, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
    }

    public new virtual void FadeIn() {
        alpha = 0;
        isFadingIn = true;
        isFadingOut = false;
    }

    public new virtual void FadeOut() {
        alpha = 1;
        isFadingOut = true;
    }

    public new virtual void Main() {}
}
