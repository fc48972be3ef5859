// Stands in for the Java side of the libraries that 005-011 bind: there is no Java VM here, so a bound call
// reaches a managed replacement of its Java class registered with JniPeerMembers.RegisterReplacement.
// A host calls Register once, before the app starts.
using System;
using System.Reflection;
using Android.Runtime;

namespace Bellanex.Stubs.Libraries
{
    public static class JavaReplacements
    {
        public static void Register()
        {
            Flexible.FlexibleAdapterReplacement.Register();
            PickerConfigBuilder.Register();
            ImagePickerRequest.Register();
            PhotoPicker.Register();
            PhoneContactPicker.Register();
            ContactPickerEnums.Register();
            PickerDialogs.Register();
        }

        /// <summary>The managed peer of a new object of the Java class, made through the bound type's peer constructor.</summary>
        internal static object NewPeer(Type bound, string jniName) =>
            Activator.CreateInstance(bound, BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] {JNIEnv.StartCreateInstance(jniName, "()V"), JniHandleOwnership.TransferLocalRef}, null);
    }

    /// <summary>A list row of a replacement's screen: the position it was bound to last.</summary>
    internal sealed class RowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public int Position;

        public RowHolder(Android.Views.View row) : base(row)
        {
        }
    }
}
