// Stands in for the Java side of ContactPicker's enums (com.onegravity.contactpicker: ContactPictureType,
// ContactDescription, ContactSortOrder): their constants exist as Java objects, each answering Enum.name()
// with its own name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using ContactPicker.Xamarin.Contacts;
using ContactPicker.Xamarin.Pictures;
using Java.Interop;

namespace Bellanex.Stubs.Libraries
{
    public static class ContactPickerEnums
    {
        public static void Register()
        {
            foreach (var type in new[] {typeof(ContactPictureType), typeof(ContactDescription), typeof(ContactSortOrder)})
            {
                var jniName = type.GetCustomAttribute<RegisterAttribute>().Name;
                var names = new Dictionary<IntPtr, string>();
                foreach (var constant in type.GetProperties(BindingFlags.Public | BindingFlags.Static).Where(x => x.PropertyType == type))
                {
                    var name = constant.GetCustomAttribute<RegisterAttribute>().Name;
                    // Java makes each constant once; its managed peer comes through the peer constructor.
                    var value = (Java.Lang.Enum) JavaReplacements.NewPeer(type, jniName);
                    value.JniPeerMembers.StaticFields.SetValue($"{name}.L{jniName};", new JniObjectReference(value.Handle));
                    names[value.Handle] = name;
                }
                JniPeerMembers.RegisterReplacement(jniName, (member, self, args) =>
                    member == "name.()Ljava/lang/String;" && self is Java.Lang.Object o && names.TryGetValue(o.Handle, out var n) ? n : null);
            }
        }
    }
}
