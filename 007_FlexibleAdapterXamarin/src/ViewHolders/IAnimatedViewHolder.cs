/*
 * Exposes a Java interface through which a view holder supplies its own add and remove animations.
 * Two parameterless methods return booleans, and two more take an IViewPropertyAnimatorListener, a
 * long and an int and return booleans, all routed through IAnimatedViewHolderInvoker.
 */
using Android.Runtime;
using Android.Support.V4.View;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.ViewHolders
{
    [Register("eu/davidea/viewholders/AnimatedViewHolder", "", "FlexibleAdapter.Xamarin.ViewHolders.IAnimatedViewHolderInvoker")]
    public interface IAnimatedViewHolder : IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// In the JNI descriptor, "J" is a Java long and "I" is an int, and the listener is the
        /// support-library ViewPropertyAnimatorListener.
        /// </summary>
        [Register("animateAddImpl", "(Landroid/support/v4/view/ViewPropertyAnimatorListener;JI)Z", "GetAnimateAddImpl_Landroid_support_v4_view_ViewPropertyAnimatorListener_JIHandler:FlexibleAdapter.Xamarin.ViewHolders.IAnimatedViewHolderInvoker, FlexibleAdapter")]
        bool AnimateAddImpl(IViewPropertyAnimatorListener p0, long p1, int p2);

        [Register("animateRemoveImpl", "(Landroid/support/v4/view/ViewPropertyAnimatorListener;JI)Z", "GetAnimateRemoveImpl_Landroid_support_v4_view_ViewPropertyAnimatorListener_JIHandler:FlexibleAdapter.Xamarin.ViewHolders.IAnimatedViewHolderInvoker, FlexibleAdapter")]
        bool AnimateRemoveImpl(IViewPropertyAnimatorListener p0, long p1, int p2);

        /// <summary>
        /// "()Z" marks a no-argument method that returns a boolean.
        /// </summary>
        [Register("preAnimateAddImpl", "()Z", "GetPreAnimateAddImplHandler:FlexibleAdapter.Xamarin.ViewHolders.IAnimatedViewHolderInvoker, FlexibleAdapter")]
        bool PreAnimateAddImpl();

        [Register("preAnimateRemoveImpl", "()Z", "GetPreAnimateRemoveImplHandler:FlexibleAdapter.Xamarin.ViewHolders.IAnimatedViewHolderInvoker, FlexibleAdapter")]
        bool PreAnimateRemoveImpl();
    }
}
