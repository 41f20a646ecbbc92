// Plain stand-in for the Android runtime (Xamarin.Android), which cannot be had here: only the
// member that XNAnimation.Android's generated Resource.Designer.cs calls. Off Android the
// resource ids keep the values aapt gave them, so there is nothing to update.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
