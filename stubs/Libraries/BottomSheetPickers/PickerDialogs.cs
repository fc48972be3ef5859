// Stands in for the Java side of BottomSheetPickers' dialogs (com.ixlevik.bottomsheetpickers:
// NumberPadTimePickerDialog, DatePickerDialog, GridTimePickerDialog): newInstance makes the dialog holding its
// listener and starting values, setHint keeps the number pad's hint. Show is the dialog fragment's own.
using System.Runtime.CompilerServices;
using BottomSheetPickers.Xamarin.Date;
using BottomSheetPickers.Xamarin.Time.Grids;
using BottomSheetPickers.Xamarin.Time.NumberPads;
using Java.Interop;

namespace Bellanex.Stubs.Libraries
{
    public static class PickerDialogs
    {
        /// <summary>What each dialog holds on the Java side: its listener, starting values and hint.</summary>
        private sealed class State
        {
            public object Listener;
            public int[] Values;
            public bool Is24HourMode;
            public int Hint;
        }

        private static readonly ConditionalWeakTable<IJavaPeerable, State> States = new ConditionalWeakTable<IJavaPeerable, State>();

        private static State Of(IJavaPeerable dialog) => States.GetOrCreateValue(dialog);

        public static void Register()
        {
            JniPeerMembers.RegisterReplacement("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerDialog", (member, self, args) =>
            {
                if (member.StartsWith("newInstance."))
                    return Made(new NumberPadTimePickerDialog(), args[0].Object, new int[0], args[1].z);
                if (member == "setHint.(I)V")
                    Of(self).Hint = args[0].i;
                return null;
            });
            JniPeerMembers.RegisterReplacement("com/ixlevik/bottomsheetpickers/date/DatePickerDialog", (member, self, args) =>
                member.StartsWith("newInstance.") ? Made(new DatePickerDialog(), args[0].Object, new[] {args[1].i, args[2].i, args[3].i}, false) : null);
            JniPeerMembers.RegisterReplacement("com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog", (member, self, args) =>
                member.StartsWith("newInstance.") ? Made(new GridTimePickerDialog(), args[0].Object, new[] {args[1].i, args[2].i}, args[3].z) : null);
        }

        private static IJavaPeerable Made(IJavaPeerable dialog, object listener, int[] values, bool is24HourMode)
        {
            var state = Of(dialog);
            state.Listener = listener;
            state.Values = values;
            state.Is24HourMode = is24HourMode;
            return dialog;
        }
    }
}
