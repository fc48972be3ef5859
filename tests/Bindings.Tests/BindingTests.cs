/*
 * Tests the parts of the Java bindings that run their own C# code instead of forwarding to Java.
 * String overloads must wrap text into Java strings and pass null through unchanged. A contact
 * event refuses to lose its last handler. The photo adapter's two events share one Java listener.
 * Type registrations map Java class names to the bound types. The photo test routes PhotoAdapter's
 * Java members through a registered callback, so each setActionListener call is recorded instead
 * of reaching Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using BottomSheetPickers.Xamarin.Time.NumberPads;
using ContactPicker.Xamarin.Core;
using Java.Interop;
using SImagePicker.Xamarin.Adapters;
using Xunit;

namespace Bindings.Tests
{
    /// <summary>
    /// The rules that the bindings' own C# code holds (everything else they do only forwards to
    /// Java); the Android stand-in carries the calls.
    /// </summary>
    public class BindingTests
    {
        /// <summary>
        /// Records each key passed to the two key-click methods, in order, so a test can read back
        /// what the string overloads handed over; the other members do nothing.
        /// </summary>
        class Presenter : Java.Lang.Object, INumberPadTimePickerPresenter
        {
            public readonly List<Java.Lang.ICharSequence> Keys = new List<Java.Lang.ICharSequence>();
            public void OnAltKeyClick(Java.Lang.ICharSequence p0) => Keys.Add(p0);
            public void OnNumberKeyClick(Java.Lang.ICharSequence p0) => Keys.Add(p0);
            public void OnBackspaceClick() { }
            public bool OnBackspaceLongClick() => false;
            public void OnCreate(INumberPadTimePickerState p0) { }
            public void OnStop() { }
            public INumberPadTimePickerState State => null;
        }

        [Fact]
        public void StringOverloadsPassTextAsJavaStringsAndNullAsNull()
        {
            var presenter = new Presenter();
            // The string argument goes through the bindings' string overload, which must give the
            // presenter an ICharSequence whose text is "7".
            presenter.OnNumberKeyClick("7");
            // The cast picks the string overload for null; the presenter must then receive null,
            // not a wrapped value.
            presenter.OnAltKeyClick((string) null);
            Assert.Equal("7", presenter.Keys[0].ToString());
            Assert.Null(presenter.Keys[1]);
        }

        /// <summary>
        /// Builds a ContactImpl over a zero handle without taking ownership, so the event code can
        /// run with no Java object behind it.
        /// </summary>
        class Contact : ContactImpl
        {
            public Contact() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
        }

        [Fact]
        public void TheLastContactCheckedHandlerCannotBeRemoved()
        {
            var contact = new Contact();
            EventHandler<ContactPicker.Xamarin.ContactCheckedEventArgs> first = (s, e) => { }, second = (s, e) => { };
            contact.ContactChecked += first;
            contact.ContactChecked += second;
            contact.ContactChecked -= first;
            // After first is gone, second is the last handler, and removing it must throw
            // NotSupportedException instead of detaching.
            Assert.Throws<NotSupportedException>(() => contact.ContactChecked -= second);
        }

        [Fact]
        public void PhotoEventsShareOneJavaListenerUntilTheLastHandlerLeaves()
        {
            var listeners = new List<object>();
            // Each call the binding makes to PhotoAdapter's Java members lands here. Only
            // setActionListener calls are recorded, along with their listener argument, so the
            // list's length counts how often a listener was set or cleared.
            JniPeerMembers.RegisterReplacement("com/elraro/imagepicker/adapter/PhotoAdapter", (member, self, args) =>
            {
                if (member.StartsWith("setActionListener."))
                    listeners.Add(args[0].Object);
                return null;
            });
            var adapter = new PhotoAdapter(null, null, SImagePicker.Xamarin.SImagePicker.ModeImage, 3);
            object sender = null;
            string selected = null;
            EventHandler<PhotoAdapter.SelectEventArgs> onSelect = (s, e) => { sender = s; selected = e.P0; };
            EventHandler<PhotoAdapter.DeselectEventArgs> onDeselect = (s, e) => { };
            adapter.Select += onSelect;
            adapter.Deselect += onDeselect;
            // Two different events were attached, yet only one listener was set, so both events
            // share it.
            Assert.Single(listeners);

            ((PhotoAdapter.IOnPhotoActionListener) listeners[0]).OnSelect("/sdcard/a.jpg");
            Assert.Same(adapter, sender);
            Assert.Equal("/sdcard/a.jpg", selected);

            adapter.Select -= onSelect;
            // Deselect still has a handler, so removing Select must not touch the listener.
            Assert.Single(listeners);
            adapter.Deselect -= onDeselect;
            // Removing the last handler sets the listener a second time, and this time to null.
            Assert.Equal(2, listeners.Count);
            Assert.Null(listeners[1]);
        }

        [Theory]
        [InlineData(typeof(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter), "eu/davidea/flexibleadapter/FlexibleAdapter")]
        [InlineData(typeof(Prismoji.Xamarin.PrismojiTextView), "com/lanvavia/prismoji/PrismojiTextView")]
        [InlineData(typeof(RecyclerViewFastScroller.Xamarin.AbsRecyclerViewFastScroller), "xyz/galravel/recyclerviewfastscroller/AbsRecyclerViewFastScroller")]
        public void TypeRegistrationsMapJavaClassesToTheBoundTypes(Type bound, string javaName)
        {
            // Each bound assembly carries its own __TypeRegistrations class; RegisterPackages is
            // found by reflection and invoked as a static method.
            bound.Assembly.GetType("Java.Interop.__TypeRegistrations").GetMethod("RegisterPackages").Invoke(null, null);
            Assert.Equal(bound, TypeManager.GetJavaToManagedType(javaName));
            // A name that no registration covers must map to null.
            Assert.Null(TypeManager.GetJavaToManagedType(javaName + "Gone"));
        }
    }
}
