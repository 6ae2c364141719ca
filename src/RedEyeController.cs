/*
 * Fades both eyes' tint from dark red to black over two seconds by tweening a local progress value
 * from 0 to 1.
 */
using DG.Tweening;
using UnityEngine;

namespace Undying
{
    public class RedEyeController : MonoBehaviour
    {
        [SerializeField] private MeshRenderer leftEye;
        [SerializeField] private MeshRenderer rightEye;

        public void Fade()
        {
            float progress = 0f;

            Vector3 initColor = new Vector3(0.749f, 0f, 0f);
            Vector3 finalColor = new Vector3(0f, 0f, 0f);

            // Each update lerps the colour by progress, so at 0.5 the tint is about (0.375, 0, 0),
            // and writes it to both eyes.
            DOTween.To(()=>progress, x=> {
                progress = x;
                var lerpColor = Vector3.Lerp(initColor, finalColor, progress);
        
                var color = new Color(lerpColor.x, lerpColor.y, lerpColor.z);
                this.leftEye.material.SetColor("_Tint", color);
                this.rightEye.material.SetColor("_Tint", color);
            }, 1f, 2.0f);
        }
    }
}
