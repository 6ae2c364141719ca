// Small working replacement for DOTween (DG.Tweening), which no registry here serves: linear tweens,
// moved on by Update where the engine would run a frame; finished ones are dropped.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public static class DOTween
    {
        private static readonly List<Func<float, bool>> tweens = new();

        public static void To(Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            float start = getter(), elapsed = 0f;
            tweens.Add(deltaTime =>
            {
                elapsed += deltaTime;
                setter(elapsed < duration ? start + (endValue - start) * elapsed / duration : endValue);
                return elapsed >= duration;
            });
        }

        public static void Update(float deltaTime) => tweens.RemoveAll(tween => tween(deltaTime));
    }
}
