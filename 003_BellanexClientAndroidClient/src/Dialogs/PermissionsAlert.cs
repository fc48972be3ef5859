/*
 * Shows an explanation dialog that cannot be dismissed, then requests runtime permissions. Callers
 * chain AddPermission, SetMessage, SetRequestCode and SetNegativeAction on one instance and then
 * show it. Pressing the single button asks the host activity for every collected permission under
 * that request code.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;

namespace Bellanex.Client.AndroidClient.Dialogs
{
    public class PermissionsAlert : AppCompatDialogFragment
    {
        private readonly List<string> _permissions = new List<string>();
        private int _requestCode;
        private string _explanation;
        private Action _onPermissionDenied;

        /// <summary>
        /// Each call appends one entry, and duplicates are kept.
        /// </summary>
        public PermissionsAlert AddPermission(string permission)
        {
            _permissions.Add(permission);
            return this;
        }

        public PermissionsAlert SetMessage(string message)
        {
            _explanation = message;
            return this;
        }

        public PermissionsAlert SetNegativeAction(Action action)
        {
            _onPermissionDenied = action;
            return this;
        }

        public PermissionsAlert SetRequestCode(int requestCode)
        {
            _requestCode = requestCode;
            return this;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Set on the fragment as well as on the builder, so neither back nor an outside tap
            // dismisses it.
            Cancelable = false;

            return new Android.Support.V7.App.AlertDialog.Builder(Activity)
                .SetCancelable(false)
                .SetTitle(Resource.String.PermissionsAlert_Title)
                .SetMessage(_explanation)
                .SetPositiveButton(Resource.String.PermissionsAlert_Positive, OnPositiveResponse)
                .Create();
        }

        private void OnNegativeResponse(object sender, DialogClickEventArgs e)
        {
            _onPermissionDenied?.Invoke();
        }

        private void OnPositiveResponse(object sender, DialogClickEventArgs e)
        {
            // The grant result goes to the host activity's OnRequestPermissionsResult with
            // _requestCode, not to this fragment.
            Activity.RequestPermissions(_permissions.ToArray(), _requestCode);
            Dismiss();
        }
    }
}
