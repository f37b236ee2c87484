using UnityEngine;
using UnityEngine.UI;
using MadLevelManager;


public class BackToMenu : MonoBehaviour {
    void Start() {
        // Without a MadSprite on this object nothing is wired up.
        var sprite = GetComponent<MadSprite>();
        if(sprite != null) {
            sprite.onMouseEnter += (s) => {
                // Hovering scales to 1.5 times over one second; exit eases back to 1.
                sprite.AnimScaleTo(Vector3.one * 1.5f, 1f, MadiTween.EaseType.easeOutElastic);
            };

            sprite.onMouseExit += (s) => {
                sprite.AnimScaleTo(Vector3.one, 1f, MadiTween.EaseType.easeOutElastic);
            };

            // The assignment replaces any onTap handler; the same lambda is also added to
            // onMouseDown.
            sprite.onMouseDown += sprite.onTap = (s) => {
                Application.LoadLevel("MainMenu");
            };
        }
    }
}
