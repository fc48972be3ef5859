/*
 * Exposes a Java interface whose only member returns a model object. Java erases the Model type
 * parameter, so the value arrives as Java.Lang.Object and callers cast it.
 */
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Items
{
    [Register("eu/davidea/flexibleadapter/items/IHolder", "", "FlexibleAdapter.Xamarin.Adapters.Items.IHolderInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "Model" })]
    public interface IHolder : IJavaObject, global::System.IDisposable
    {
        global::Java.Lang.Object Model {
            [Register("getModel", "()Ljava/lang/Object;", "GetGetModelHandler:FlexibleAdapter.Xamarin.Adapters.Items.IHolderInvoker, FlexibleAdapter")]
            get;
        }
    }
}
