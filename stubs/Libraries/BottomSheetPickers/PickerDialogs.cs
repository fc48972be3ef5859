// Stands in for the Java side of BottomSheetPickers' dialogs (com.ixlevik.bottomsheetpickers:
// NumberPadTimePickerDialog, DatePickerDialog, GridTimePickerDialog) in their plainest working form: newInstance
// makes the dialog holding its listener and starting values, setHint keeps the number pad's hint. Show is the
// dialog fragment's own; the dialog it shows (titled with the class name) holds number fields and OK and Cancel
// buttons, and OK hands the typed values to the listener given to newInstance, as the Java pickers do:
// - NumberPadTimePickerDialog (a delay): hours and minutes, empty, the hint on hours → onTimeSet(view, hours, minutes);
// - DatePickerDialog: year, month (shown 1-12) and day, the starting values → onDateSet(dialog, year, month - 1, day);
// - GridTimePickerDialog: hour and minute, the starting values → onTimeSet(view, hour, minute).
// A blank field counts as 0. Cancel, or back where the dialog is cancelable, closes it without a call.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using BottomSheetPickers.Xamarin.Date;
using BottomSheetPickers.Xamarin.Time;
using BottomSheetPickers.Xamarin.Time.Grids;
using BottomSheetPickers.Xamarin.Time.NumberPads;
using Java.Interop;
using CompatAlertDialog = Android.Support.V7.App.AlertDialog;
using DialogFragment = Android.Support.V4.App.DialogFragment;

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
                    return Made(new NumberPad(), args[0].Object, new int[0], args[1].z);
                if (member == "setHint.(I)V")
                    Of(self).Hint = args[0].i;
                return null;
            });
            JniPeerMembers.RegisterReplacement("com/ixlevik/bottomsheetpickers/date/DatePickerDialog", (member, self, args) =>
                member.StartsWith("newInstance.") ? Made(new DatePicker(), args[0].Object, new[] {args[1].i, args[2].i, args[3].i}, false) : null);
            JniPeerMembers.RegisterReplacement("com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog", (member, self, args) =>
                member.StartsWith("newInstance.") ? Made(new GridTimePicker(), args[0].Object, new[] {args[1].i, args[2].i}, args[3].z) : null);
        }

        private static IJavaPeerable Made(IJavaPeerable dialog, object listener, int[] values, bool is24HourMode)
        {
            var state = Of(dialog);
            state.Listener = listener;
            state.Values = values;
            state.Is24HourMode = is24HourMode;
            return dialog;
        }

        /// <summary>
        /// The dialog a picker shows: one number field a value (id names <paramref name="fields"/>), OK, which
        /// hands the fields' numbers to <paramref name="ok"/> with the fields' view, and Cancel.
        /// </summary>
        private static Dialog Picker(DialogFragment picker, string title, string[] fields, int[] values, string hint, Action<ViewGroup, int[]> ok)
        {
            var context = picker.Activity;
            var view = new LinearLayout(context);
            var edits = fields.Select((name, i) => new EditText(context)
            {
                Id = context.Resources.GetIdentifier(name, "id", context.PackageName),
                Text = i < values.Length ? values[i].ToString() : "",
                Hint = i == 0 ? hint : null
            }).ToList();
            edits.ForEach(view.AddView);
            return new CompatAlertDialog.Builder(context)
                .SetTitle(title)
                .SetView(view)
                .SetPositiveButton("OK", (s, e) => ok(view, edits.Select(x => int.TryParse(x.Text.Trim(), out var n) ? n : 0).ToArray()))
                .SetNegativeButton("Cancel", null)
                .Create();
        }

        private sealed class NumberPad : NumberPadTimePickerDialog
        {
            public override Dialog OnCreateDialog(Bundle savedInstanceState)
            {
                var state = Of(this);
                return Picker(this, nameof(NumberPadTimePickerDialog), new[] {"hours", "minutes"}, state.Values,
                    state.Hint == 0 ? null : GetString(state.Hint),
                    (view, v) => ((BottomSheetTimePickerDialog.IOnTimeSetListener) state.Listener)?.OnTimeSet(view, v[0], v[1]));
            }
        }

        private sealed class DatePicker : DatePickerDialog
        {
            public override Dialog OnCreateDialog(Bundle savedInstanceState)
            {
                var state = Of(this);
                return Picker(this, nameof(DatePickerDialog), new[] {"year", "month", "day"}, new[] {state.Values[0], state.Values[1] + 1, state.Values[2]}, null,
                    (view, v) => ((IOnDateSetListener) state.Listener)?.OnDateSet(this, v[0], v[1] - 1, v[2]));
            }
        }

        private sealed class GridTimePicker : GridTimePickerDialog
        {
            public override Dialog OnCreateDialog(Bundle savedInstanceState)
            {
                var state = Of(this);
                return Picker(this, nameof(GridTimePickerDialog), new[] {"hour", "minute"}, state.Values, null,
                    (view, v) => ((BottomSheetTimePickerDialog.IOnTimeSetListener) state.Listener)?.OnTimeSet(view, v[0], v[1]));
            }
        }
    }
}
