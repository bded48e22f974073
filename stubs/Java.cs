// Stand-in for the Android framework, so that the library runs here: Java.Lang.Object and
// Android.OS.Bundle.
namespace Java.Lang
{
    /// <summary>
    /// Base of the classes that Android holds and calls.
    /// </summary>
    public class Object
    {
    }
}

namespace Android.OS
{
    /// <summary>
    /// Saved state handed to the lifecycle calls; nothing is saved here.
    /// </summary>
    public class Bundle
    {
    }
}
