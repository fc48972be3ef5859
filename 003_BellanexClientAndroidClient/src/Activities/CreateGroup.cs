/*
 * Collects people to invite, then either creates a new named group chat from them or adds them to
 * an existing group. Each of four option rows launches a chooser activity with its own request
 * code. OnActivityResult merges what comes back into _recipients and skips entries already
 * present. Refresh then rebuilds the invitations list from that list and re-evaluates the options
 * menu. The menu's done item sends the list to the chat client on a background task, with a
 * blocking spinner until the call finishes, and a long press on an invitation removes the matching
 * entry by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using ContactPicker.Xamarin.Contacts;
using ContactPicker.Xamarin.Core;
using ContactPicker.Xamarin.Pictures;

using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Interfaces;
using Bellanex.Client.AndroidClient.Utils;

using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using FlexibleAdapter.Xamarin.Common;

using Microsoft.AppCenter.Crashes;

using Newtonsoft.Json;

using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;

using AlertDialog = Android.Support.V7.App.AlertDialog;
using Recipient = Bellanex.Client.AndroidClient.Models.Recipient;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "Create Group Chat", Name = "com.bellanex.android.CreateGroupActivity")]
    public partial class CreateGroup : AppCompatActivity, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        /// <summary>
        /// Chat client from the global configuration, used for the local user and group caches and
        /// for the create and add-member calls.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// Row positions in the options list. They must stay in the same order as the four Header
        /// items built in OnCreate, because OnItemClick switches on the clicked position.
        /// </summary>
        private const int ChooseAccountContacts = 0;
        private const int ChooseTeachers = 1;
        private const int ChoosePhoneContacts = 2;
        private const int EnterMobileNumber = 3;

        /// <summary>
        /// Request codes passed to StartActivityForResult and matched in OnActivityResult. Each
        /// must differ from the others and from the menu item ids below.
        /// </summary>
        private const int ChooseAccountContactsCallback = 5;
        private const int ChooseSchoolCallback = 6;
        private const int ChooseTeacherCallback = 7;
        private const int ChoosePhoneContactsCallback = 8;
        private const int EnterMobileNumberCallback = 9;

        /// <summary>
        /// Used as a menu item id, not a request code; OnOptionsItemSelected switches on it.
        /// </summary>
        private const int CreateGroupCallback = 10;

        /// <summary>
        /// Request code for the contacts permission prompt, matched in OnRequestPermissionsResult.
        /// </summary>
        private const int PermissionCallback = 11;

        /// <summary>
        /// Menu item id for add-members mode, chosen in OnCreateOptionsMenu instead of
        /// CreateGroupCallback.
        /// </summary>
        private const int AddUsersCallback = 12;

        /// <summary>
        /// Intent extra keys. "ID" is also the key under which a chosen teacher's id comes back and
        /// under which the new group's id is passed to Chat.
        /// </summary>
        public const string ExtraAddMembersOnly = "AddOnly";
        public const string ExtraGroupId = "ID";

        /// <summary>
        /// Adapter for the invitations list. Refresh rebuilds its items from _recipients, one per
        /// entry in the same order.
        /// </summary>
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
        /// <summary>
        /// Pending invitations in the order they were added. Duplicates are kept out with Contains,
        /// so Recipient's own equality decides what counts as a duplicate.
        /// </summary>
        private List<Recipient> _recipients;

        /// <summary>
        /// Set only in add-members mode, from the local cache. Null means a new group is being
        /// created, which changes the menu threshold and leaves the name editor editable.
        /// </summary>
        private ChatGroupInfo _group;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.create_group);

            SupportActionBar.EnableNavigableActionBar(GetString(Resource.String.activity_create_group_title));

            // In add-members mode the group id extra defaults to -1 when absent. If the cache has
            // no group for that id, the error is reported and setup stops here.
            if (Intent.GetBooleanExtra(ExtraAddMembersOnly, false))
            {
                if ((_group = Client.GetChatGroupInfoFromLocalCache(Intent.GetLongExtra(ExtraGroupId, -1))) == null)
                {
                    UI.ReportUnrecoverableError(this, "Cannot add member to group null.");
                    return;
                }
            }

            // The long-click listener gets this activity so it can read and change _recipients and
            // call Refresh.
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, new CreateGroupInvitationListener(this));
            _recipients = new List<Recipient>();

            CreateGroupOptionsList.HasFixedSize = true;
            CreateGroupOptionsList.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));

            // Row order matters: positions 0 to 3 are what OnItemClick maps to the Choose*
            // constants.
            FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter optionsAdapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(new List<IFlexible>
            {
                new Header (Resource.Drawable.user, Resource.String.account_contacts),
                new Header (Resource.Drawable.school, Resource.String.search_school),
                new Header (Resource.Drawable.book, Resource.String.system_contacts),
                new Header (Resource.Drawable.at, Resource.String.enter_mobile_number),
            }, this);
            CreateGroupOptionsList.SetAdapter(optionsAdapter);

            CreateGroupOptionsList.AddItemDecoration(new FlexibleItemDecoration(this).AddItemViewType(Resource.Layout.flexible_header).WithDefaultDivider());

            CreateGroupInvitationsList.HasFixedSize = true;
            // No cached views; rows are rebound whenever Refresh replaces the data set.
            CreateGroupInvitationsList.SetItemViewCacheSize(0);
            CreateGroupInvitationsList.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            CreateGroupInvitationsList.SetAdapter(_adapter);
            CreateGroupInvitationsList.AddItemDecoration(new FlexibleItemDecoration(this).AddItemViewType(Resource.Layout.flexible_header).WithDefaultDivider());

            // In add-members mode the name is the existing group's and cannot be edited, so
            // AddUsersCallback needs no name check.
            if (_group != null)
            {
                CreateGroupNameEditor.EditText.Text = _group.Name;
                CreateGroupNameEditor.Enabled = false;
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Rebuilt through InvalidateOptionsMenu after every Refresh. A new group needs at
            // least two invitations: one recipient gives ItemCount 1 < 2 and no item, while two
            // give 2 >= 2. When adding to a group the threshold is 0, so the item always shows.
            if (CreateGroupInvitationsList.GetAdapter().ItemCount >= (_group == null ? 2 : 0))
            {
                menu.Add(0, Intent.GetBooleanExtra(ExtraAddMembersOnly, false) ? AddUsersCallback : CreateGroupCallback, 0, Resource.String.create).SetIcon(Resource.Drawable.done).SetShowAsActionFlags(ShowAsAction.Always);
            }

            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case CreateGroupCallback:
                    {
                        // A blank or whitespace-only name sets an inline error, and break falls
                        // through to return false with nothing sent.
                        if (string.IsNullOrWhiteSpace(CreateGroupNameEditor.EditText.Text))
                        {
                            CreateGroupNameEditor.EditText.Error = GetString(Resource.String.group_name_required);
                            break;
                        }

                        // The non-cancelable spinner blocks further taps until the background call
                        // finishes and dismisses it on the UI thread.
                        ProgressDialog progress = new ProgressDialog(this);
                        progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                        progress.SetCancelable(false);
                        progress.SetCanceledOnTouchOutside(false);
                        progress.SetMessage(GetString(Resource.String.please_wait));
                        progress.Show();

                        Task.Run(async () =>
                        {
                            try
                            {
                                // Each recipient is cast to the API item type, so the conversion
                                // defined on Recipient decides what is sent.
                                ChatGroupInfo group = await Client.CreateGeneralGroup(CreateGroupNameEditor.EditText.Text, _recipients.Select(x => (APICreateGroupChatItem)x).ToList());

                                RunOnUiThread(() =>
                                {
                                    progress.Dismiss();

                                    // Opens the new chat by its group id with the group-chat type,
                                    // then finishes so Back does not return here.
                                    StartActivity(new Intent(this, typeof(Chat)).PutExtra(ExtraGroupId, group.GID).PutExtra("Type", (int)UidType.GroupChat));
                                    Finish();
                                });

                            }
                            catch (ChatClientException ce)
                            {
                                // Client errors carry a message that is shown as is.
                                RunOnUiThread(() =>
                                {
                                    progress.Dismiss();
                                    Snackbar.Make(CreateGroupInvitationsList, ce.Message, Snackbar.LengthLong).Show();
                                });
                            }
                            catch (Exception e)
                            {
                                // Unexpected failures go to App Center before the generic message.
                                // In either failure case the activity stays open with the list
                                // intact, so the user can retry.
                                Crashes.TrackError(e);
                                RunOnUiThread(() =>
                                {
                                    progress.Dismiss();
                                    Snackbar.Make(CreateGroupInvitationsList, Resource.String.error, Snackbar.LengthLong).Show();
                                });
                            }
                        });

                        // Returns at once; the result arrives later through RunOnUiThread.
                        return true;
                    }
                case AddUsersCallback:
                    {
                        ProgressDialog progress = new ProgressDialog(this);
                        progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                        progress.SetCancelable(false);
                        progress.SetCanceledOnTouchOutside(false);
                        progress.SetMessage(GetString(Resource.String.please_wait));
                        progress.Show();

                        Task.Run(async () =>
                        {
                            try
                            {
                                // Same flow as creation, but against the cached group's id, and
                                // each recipient is cast to the add-member API type. On success
                                // the activity simply finishes.
                                await Client.AddGroupMembers(_group.GID, _recipients.Select(x => (APIAddUserToChatGroup)x).ToList());
                                RunOnUiThread(() =>
                                {
                                    progress.Dismiss();
                                    Finish();
                                });

                            }
                            catch (ChatClientException ce)
                            {
                                RunOnUiThread(() =>
                                {
                                    progress.Dismiss();
                                    Snackbar.Make(CreateGroupInvitationsList, ce.Message, Snackbar.LengthLong).Show();
                                });
                            }
                            catch (Exception e)
                            {
                                Crashes.TrackError(e);
                                RunOnUiThread(() =>
                                {
                                    progress.Dismiss();
                                    Snackbar.Make(CreateGroupInvitationsList, Resource.String.error, Snackbar.LengthLong).Show();
                                });
                            }
                        });
                        return true;
                    }
                // The action bar's up arrow behaves like Back.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
            }

            // Unknown ids, and a missing group name, return false.
            return false;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            switch (requestCode)
            {
                case ChooseAccountContactsCallback:
                    {
                        // Account contacts come back as a JSON array of Recipient under
                        // "Recipients". Parsing and merging run off the UI thread.
                        if (resultCode == Result.Ok && data != null && data.HasExtra("Recipients"))
                        {
                            Task.Run(() =>
                            {
                                List<Recipient> recipients;
                                // A null result, such as a JSON "null", shows the
                                // add_members_error snackbar instead of merging.
                                if ((recipients = JsonConvert.DeserializeObject<List<Recipient>>(data.GetStringExtra("Recipients"))) != null)
                                {
                                    foreach (Recipient item in recipients)
                                    {
                                        // Entries already present are skipped, so picking the same
                                        // contact twice adds one invitation.
                                        if (!_recipients.Contains(item))
                                        {
                                            _recipients.Add(item);
                                        }
                                    }

                                    Refresh();
                                }
                                else
                                {
                                    RunOnUiThread(() => Snackbar.Make(CreateGroupOptionsList, Resource.String.add_members_error, Snackbar.LengthShort).Show());
                                }
                            });
                        }
                        break;
                    }
                case ChooseSchoolCallback:
                    {
                        if (resultCode == Result.Ok)
                        {
                            // Picking a school is step one of two. Its id starts SearchDirectory
                            // in chooser mode for that school, and the teacher it returns arrives
                            // under ChooseTeacherCallback.
                            if (data?.HasExtra("SelectedID") == true)
                            {
                                StartActivityForResult(new Intent(this, typeof(SearchDirectory)).PutExtra("Chooser", true).PutExtra("SchoolID", data.GetLongExtra("SelectedID", -1)), ChooseTeacherCallback);
                            }
                        }
                        break;
                    }
                case ChooseTeacherCallback:
                    {
                        if (resultCode == Result.Ok)
                        {
                            // SearchDirectory returns the teacher's id under the "ID" key,
                            // together with the school id.
                            if (data?.HasExtra(ExtraGroupId) == true && data.HasExtra("SchoolID"))
                            {
                                Task.Run(() =>
                                {
                                    long teacher = data.GetLongExtra(ExtraGroupId, -1);
                                    long school = data.GetLongExtra("SchoolID", -1);

                                    // -1 is the default when either long extra is missing, and in
                                    // that case nothing is added.
                                    if (teacher == -1 || school == -1)
                                    {
                                        return;
                                    }


                                    // Teachers are recorded with the school as voucher and the
                                    // Teaches relationship, unlike typed or picked phone numbers,
                                    // which carry no Id.
                                    Recipient recipient = new Recipient
                                    {
                                        Id = teacher,
                                        Type = UidType.User,
                                        Voucher = school,
                                        VoucherType = APIRelationshipVia.Teaches,
                                        IsAdmin = false
                                    };

                                    if (!_recipients.Contains(recipient))
                                    {
                                        _recipients.Add(recipient);
                                    }

                                    Refresh();
                                });
                            }
                        }
                        break;
                    }
                case ChoosePhoneContactsCallback:
                    {
                        if (resultCode == Result.Ok)
                        {
                            if (data?.HasExtra("RESULT_CONTACT_DATA") == true)
                            {
                                Task.Run(() =>
                                {
                                    try
                                    {
                                        List<Recipient> contacts, pickedNumbers;
                                        // Reads the picked contacts as a Java list of IContact and
                                        // takes the phone of the description type set in
                                        // GoToContactsPicker. Each number is sanitized, and only
                                        // 11-character results are kept. For example, "+86
                                        // 123-4567-8901" becomes "12345678901" and is kept, while
                                        // "555-1234" becomes "5551234" and is dropped.
                                        if ((contacts = (pickedNumbers = data.GetSerializableExtra("RESULT_CONTACT_DATA").JavaCast<Java.Util.IList>().ToEnumerable<IContact>().Select(x => new Recipient
                                        {
                                            VoucherType = APIRelationshipVia.CanNotBe,
                                            Name = SanitizeNumber(x.GetPhone(2)),
                                            IsAdmin = false
                                        }).Where(x => x.Name.Length == 11).ToList())) != null)
                                        {
                                            foreach (Recipient item in pickedNumbers)
                                            {
                                                if (!_recipients.Contains(item))
                                                {
                                                    _recipients.Add(item);
                                                }
                                            }
                                            // The dialog reports pickedNumbers.Count, the number of valid
                                            // numbers picked, including any that were skipped as
                                            // already invited.
                                            RunOnUiThread(() => new AlertDialog.Builder(this).SetIcon(Resource.Mipmap.about).SetTitle(GetString(Resource.String.add_mobile_numbers, pickedNumbers.Count)).SetMessage(Resource.String.add_mobile_numbers_hint).SetPositiveButton(Resource.String.ok, (e, i) => { }).Show());

                                            Refresh();
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Any exception while reading, converting or merging the
                                        // contacts is reported to App Center and shown as
                                        // add_members_error.
                                        Crashes.TrackError(e);
                                        RunOnUiThread(() => Snackbar.Make(CreateGroupOptionsList, Resource.String.add_members_error, Snackbar.LengthShort).Show());

                                    }
                                });
                            }
                        }
                        break;
                    }
                case EnterMobileNumberCallback:
                    {
                        if (resultCode == Result.Ok)
                        {
                            if (data?.HasExtra("Contacts") == true)
                            {
                                Task.Run(() =>
                                {
                                    int numbersAdded = 0;
                                    // Helpers.PhoneNumbersFromText splits the text typed in Dialer
                                    // into separate numbers. Each number becomes an invitation
                                    // with no Id, identified only by Name.
                                    foreach (string item in Bellanex.ChatClient.Helpers.PhoneNumbersFromText(data.GetStringExtra("Contacts")))
                                    {
                                        Recipient recipient = new Recipient
                                        {
                                            VoucherType = APIRelationshipVia.CanNotBe,
                                            Name = item,
                                            IsAdmin = false
                                        };

                                        if (!_recipients.Contains(recipient))
                                        {
                                            _recipients.Add(recipient);
                                            // Counts only numbers not already invited, so the
                                            // title reflects new additions. Entering three
                                            // numbers, one of them already listed, shows 2.
                                            numbersAdded++;
                                        }
                                    }
                                    // The dialog is posted before Refresh, which posts its own
                                    // list update after it.
                                    RunOnUiThread(()
                                        => new AlertDialog.Builder(this)
                                        .SetIcon(Resource.Mipmap.about)
                                        .SetTitle(GetString
                                        (Resource.String.add_mobile_numbers, numbersAdded))
                                        .SetMessage(Resource.String.add_mobile_numbers_hint)
                                        .SetPositiveButton(Resource.String.ok, (e, i) => { })
                                        .Show());
                                    Refresh();
                                });
                            }
                        }
                        break;
                    }
            }
        }

        private void Refresh()
        {
            // Items are built on the calling thread. Phone-only entries (CanNotBe) become
            // ImportedUser rows showing the number, and every other entry becomes a User row from
            // the local user cache by Id.
            List<IFlexible> items = _recipients.Select(x =>
            {
                if (x.VoucherType == APIRelationshipVia.CanNotBe)
                {
                    return new ImportedUser(x.Name) as IFlexible;
                }
                return new User(Client.GetUserInfoFromLocalCache(x.Id), false) as IFlexible;
            }).ToList();

            // Adapter, note text and menu are touched only on the UI thread. items.Count equals
            // _recipients.Count, which keeps row positions aligned with the list for the
            // long-click handler.
            RunOnUiThread(() =>
            {
                _adapter.UpdateDataSet(items);
                // With no invitations the note shows the requirement hint; otherwise it formats
                // the current count into create_group_require_min.
                CreateGroupNote.Text = items.Count == 0 ? GetString(Resource.String.create_group_require_hint) : GetString(Resource.String.create_group_require_min, items.Count);
                // Re-runs OnCreateOptionsMenu so the done item appears or disappears with the new
                // count.
                InvalidateOptionsMenu();
            });
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == PermissionCallback)
            {
                // The picker opens only when every requested permission is granted, and an empty
                // result array also passes All. Otherwise a dialog points the user to settings.
                if (grantResults.All(x => x == Permission.Granted))
                {
                    GoToContactsPicker();
                    return;
                }

                new AlertDialog.Builder(this).SetTitle(Resource.String.settings_require).SetMessage(Resource.String.settings_open).SetNegativeButton(Resource.String.got_it, (e, i) => { }).Show();
            }
        }

        private void GoToContactsPicker()
        {
            // The result returns under ChoosePhoneContactsCallback. Only contacts with a phone are
            // listed, and the description type set here is the one read back with GetPhone in
            // OnActivityResult.
            StartActivityForResult(new Intent(this, typeof(ContactPickerActivity))
            .PutExtra("EXTRA_THEME", Resource.Style.ContactPickerTheme)
            .PutExtra("EXTRA_CONTACT_BADGE_TYPE", ContactPictureType.Round.Name())
            .PutExtra("EXTRA_CONTACT_DESCRIPTION", ContactDescription.Phone.Name())
            .PutExtra("EXTRA_CONTACT_DESCRIPTION_TYPE", 2)
            .PutExtra("EXTRA_CONTACT_SORT_ORDER", ContactSortOrder.LastName.Name())
            .PutExtra("EXTRA_ONLY_CONTACTS_WITH_PHONE", true)
            .PutExtra("EXTRA_SHOW_CHECK_ALL", false)
            .PutExtra("EXTRA_WITH_GROUP_TAB", false), ChoosePhoneContactsCallback);
        }

        private string SanitizeNumber(string mobile)
        {
            // Removes every dash, every "+86" and every space, in that order. The caller's
            // 11-character check runs on this output.
            return mobile.Replace("-", string.Empty).Replace("+86", string.Empty).Replace(" ", string.Empty);
        }

        public bool OnItemClick(Android.Views.View view, int position)
        {
            switch (position)
            {
                case ChooseAccountContacts:
                    StartActivityForResult(new Intent(this, typeof(SelectRecipients)).PutExtra("ContactsOnly", true), ChooseAccountContactsCallback);
                    return true;
                case ChooseTeachers:
                    StartActivityForResult(new Intent(this, typeof(Schools)).PutExtra("AsChooser", true), ChooseSchoolCallback);
                    return true;
                case ChoosePhoneContacts:
                    // Without READ_CONTACTS, the permission is requested first, and the picker
                    // opens from OnRequestPermissionsResult if it is granted.
                    if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.ReadContacts) != Android.Content.PM.Permission.Granted)
                    {
                        RequestPermissions(new string[] { Manifest.Permission.ReadContacts }, PermissionCallback);
                        return true;
                    }
                    GoToContactsPicker();
                    return true;
                case EnterMobileNumber:
                    StartActivityForResult(new Intent(this, typeof(Dialer)), EnterMobileNumberCallback);
                    return true;
            }
            // Positions outside 0 to 3 are not handled.
            return false;
        }

        /// <summary>
        /// Long-click handler for the invitations list. It reaches into the parent's _recipients
        /// and Refresh, so it depends on list rows and _recipients sharing positions.
        /// </summary>
        private class CreateGroupInvitationListener : Java.Lang.Object, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemLongClickListener
        {
            private readonly CreateGroup _parent;
            public CreateGroupInvitationListener(CreateGroup parent)
            {
                _parent = parent;
            }

            public void OnItemLongClick(int position)
            {
                Recipient recipient;
                // position indexes _recipients directly. This holds because Refresh builds one row
                // per entry, in order.
                if ((recipient = _parent._recipients[position]) != null)
                {
                    string message;
                    // People (None or Teaches) are named by a display name looked up from Id, and
                    // phone entries (CanNotBe) show the number. Any other type shows Name as the
                    // whole message.
                    switch (recipient.VoucherType)
                    {
                        case APIRelationshipVia.None:
                            message = _parent.GetString(Resource.String.remove_person, _parent.Client.GetUserDisplayName(recipient.Id));
                            break;
                        case APIRelationshipVia.Teaches:
                            message = _parent.GetString(Resource.String.remove_person, _parent.Client.GetUserDisplayName(recipient.Id));
                            break;
                        case APIRelationshipVia.CanNotBe:
                            message = _parent.GetString(Resource.String.remove_mobile, recipient.Name);
                            break;
                        default:
                            message = recipient.Name;
                            break;
                    }

                    new AlertDialog.Builder(_parent).SetCancelable(false).SetIcon(Resource.Mipmap.about).SetTitle(Resource.String.remove_member).SetMessage(message).SetPositiveButton(Resource.String.ok, (e, i) =>
                    {
                        // Removes the entry at the position captured when the dialog opened, then
                        // Refresh rebuilds the rows and the menu. Cancel leaves the list as is,
                        // and the dialog cannot be dismissed without choosing a button.
                        _parent._recipients.RemoveAt(position);
                        _parent.Refresh();
                    }).SetNegativeButton(Resource.String.cancel, (e, i) => { }).Show();

                }
            }
        }
    }
}
