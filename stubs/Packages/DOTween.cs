// Replacement for DOTween (DG.Tweening), written from the game scripts' calls; not DOTween's code.
// The engine stand-in's player loop moves the tween.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>Moves localPosition to endValue over that many seconds of play, ending exactly on endValue.</summary>
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Engine.Tweening(target, endValue, duration, snapping);
        }
    }
}
