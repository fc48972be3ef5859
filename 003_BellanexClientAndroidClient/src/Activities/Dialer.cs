/*
 * Builds a semicolon-separated list of phone numbers from a numeric keypad and returns it to the
 * calling activity. OnCreate wires the ten digit buttons to one shared handler, Done to the
 * separator handler and Delete to the backspace handler, and all three edit the Numbers text view.
 * The confirm action in the toolbar returns that text as the result and closes the screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.Activities {    
    [Activity(Name = "com.bellanex.android.DialerActivity", Label = "Dialer")]
    public partial class Dialer : AppCompatActivity {
        /// <summary>
        /// Menu item ID of the confirm action; OnOptionsItemSelected matches on it alongside
        /// Android's Home ID.
        /// </summary>
        private const int ConfirmCallback = 0;

        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Dialer);
            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.dialpad));
            One.Click += OnNumberClick;
            Two.Click += OnNumberClick;
            Three.Click += OnNumberClick;
            Four.Click += OnNumberClick;
            Five.Click += OnNumberClick;
            Six.Click += OnNumberClick;
            Seven.Click += OnNumberClick;
            Eight.Click += OnNumberClick;
            Nine.Click += OnNumberClick;
            Zero.Click += OnNumberClick;
            Done.Click += OnNextNumber;
            Delete.Click += OnDeleteDigit;
        }

        private void OnDeleteDigit(object sender, EventArgs e) {
            string numberText = Numbers.Text;
            // Guards against empty text, where Substring would get a length of -1. Each press
            // removes one character, including the separator characters added by Done.
            if (numberText.Length > 0)
                Numbers.Text = numberText.Substring(0, numberText.Length - 1);
        }

        private void OnNextNumber(object sender, EventArgs e) {
            // Ends the current number with a separator: "123" becomes "123;" plus a line break,
            // then the scroller jumps to the bottom so the new line is visible.
            Numbers.Text += ";" + Environment.NewLine;
            Scroller.FullScroll((int)FocusSearchDirection.Down);
        }

        private void OnNumberClick(object sender, EventArgs args) {
            // The pressed button is found by reference comparison; a sender matching none of the
            // ten digits appends nothing.
            if (sender == One) Numbers.Text += "1";
            else if (sender == Two) Numbers.Text += "2";
            else if (sender == Three) Numbers.Text += "3";
            else if (sender == Four) Numbers.Text += "4";
            else if (sender == Five) Numbers.Text += "5";
            else if (sender == Six) Numbers.Text += "6";
            else if (sender == Seven) Numbers.Text += "7";
            else if (sender == Eight) Numbers.Text += "8";
            else if (sender == Nine) Numbers.Text += "9";
            else if (sender == Zero) Numbers.Text += "0";
        }

        public override bool OnCreateOptionsMenu(IMenu menu) {
            menu.Add(0, ConfirmCallback, 0, Resource.String.accept_text_phone)
                .SetIcon(Resource.Drawable.ic_done)
                .SetShowAsActionFlags(ShowAsAction.Always);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item) {
            switch (item.ItemId) {
                case Android.Resource.Id.Home: OnBackPressed(); break;
                // Returns the whole text, separators included, under the "Contacts" extra; Home
                // instead goes back and falls through to return false.
                case ConfirmCallback:
                    SetResult(Result.Ok, new Intent().PutExtra("Contacts", Numbers.Text));
                    Finish();
                    return true;
            }
            return false;
        }
    }
}
