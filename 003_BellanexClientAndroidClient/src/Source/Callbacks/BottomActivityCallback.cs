/*
 * Finishes the host activity once its bottom sheet is swiped fully hidden, so dismissing the sheet
 * closes the screen.
 */
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;

namespace Bellanex.Client.AndroidClient.Source.Callbacks
{
    public class BottomActivityCallback : BottomSheetBehavior.BottomSheetCallback
    {
        private readonly AppCompatActivity _parentActivity;

        public BottomActivityCallback(AppCompatActivity activity)
        {
            _parentActivity = activity;
        }

        public override void OnSlide(View bottomSheet, float slideOffset) { }
        public override void OnStateChanged(View bottomSheet, int newState)
        {
            // Every other state and all slide progress are ignored.
            switch (newState)
            {
                case BottomSheetBehavior.StateHidden:
                    _parentActivity.Finish();
                    break;
            }
        }
    }
}
