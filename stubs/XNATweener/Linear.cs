// Small working replacement for XNATweener's linear easing, which no package registry serves here.
namespace XNATweener
{
    public static class Linear
    {
        /// <summary>The value after time t of a change from begin by change over duration, at an even pace.</summary>
        public static float EaseNone(float t, float begin, float change, float duration)
        {
            return change * t / duration + begin;
        }
    }
}
