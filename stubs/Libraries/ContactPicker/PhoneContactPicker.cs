// Stands in for the Java side of ContactPicker's picker screen (ContactPickerActivity), which the app starts for a
// result: it lists the device's contacts (the Android stand-in's address book, AndroidRuntime.ContactsFile: one
// contact a line, the name, a tab, the phone number as saved; no file, no contacts), only those with a number when
// the app asks for EXTRA_ONLY_CONTACTS_WITH_PHONE, sorted by name, one row each (list `list`: the name in the check
// box `text1`, the number in `text2`); a tap on a row checks or unchecks it. The done menu item returns Result.Ok
// with RESULT_CONTACT_DATA, a list of the checked contacts, each a ContactImpl (the Java class) whose
// getPhone(TYPE_MOBILE) answers its number: the address book keeps one number a contact, saved as its mobile.
// Back returns Result.Canceled.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ContactPicker.Xamarin.Core;
using Java.Interop;

namespace Bellanex.Stubs.Libraries
{
    public class PhoneContactPicker : Activity
    {
        private const string ContactJniName = "com/zaldero/contactpicker/core/ContactImpl";
        private const int TypeMobile = 2; // ContactsContract.CommonDataKinds.Phone.TYPE_MOBILE
        private const int DoneItem = 1;

        /// <summary>Each ContactImpl the picker made, with the contact it stands for.</summary>
        private static readonly ConditionalWeakTable<IJavaPeerable, Contact> Made = new ConditionalWeakTable<IJavaPeerable, Contact>();

        private List<Contact> _contacts;

        public static void Register()
        {
            AndroidRuntime.RegisterActivityReplacement(typeof(ContactPickerActivity), typeof(PhoneContactPicker));
            JniPeerMembers.RegisterReplacement(ContactJniName, (member, self, args) =>
                member == "getPhone.(I)Ljava/lang/String;" && args[0].i == TypeMobile && self != null && Made.TryGetValue(self, out var contact)
                    ? contact.Phone
                    : null);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var onlyWithPhone = Intent.GetBooleanExtra(ContactPickerActivity.ExtraOnlyContactsWithPhone, false);
            var file = AndroidRuntime.ContactsFile;
            _contacts = (File.Exists(file) ? File.ReadAllLines(file) : new string[0])
                .Where(x => x.Trim().Length > 0)
                .Select(x => x.Split('\t', 2))
                .Select(x => new Contact {Name = x[0].Trim(), Phone = x.Length > 1 ? x[1].Trim() : ""})
                .Where(x => !onlyWithPhone || x.Phone.Length > 0)
                .OrderBy(x => x.Name, StringComparer.CurrentCulture)
                .ToList();
            foreach (var contact in _contacts)
            {
                contact.Peer = (ContactImpl) JavaReplacements.NewPeer(typeof(ContactImpl), ContactJniName);
                Made.Add(contact.Peer, contact);
            }
            var list = new RecyclerView(this) {Id = Android.Resource.Id.List};
            list.SetAdapter(new Contacts(this));
            SetContentView(list);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, DoneItem, 0, "Done");
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId != DoneItem)
                return base.OnOptionsItemSelected(item);
            var picked = new Java.Util.ArrayList();
            foreach (var contact in _contacts.Where(x => x.Checked))
                picked.Add(contact.Peer);
            SetResult(Result.Ok, new Intent().PutExtra(ContactPickerActivity.ResultContactData, picked));
            Finish();
            return true;
        }

        private sealed class Contact
        {
            public string Name;
            public string Phone;
            public bool Checked;
            public ContactImpl Peer;
        }

        private sealed class Contacts : RecyclerView.Adapter
        {
            private readonly PhoneContactPicker _picker;

            public Contacts(PhoneContactPicker picker) => _picker = picker;

            public override int ItemCount => _picker._contacts.Count;

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var row = new LinearLayout(_picker);
                var check = new CheckBox(_picker) {Id = Android.Resource.Id.Text1};
                row.AddView(check);
                row.AddView(new TextView(_picker) {Id = Android.Resource.Id.Text2});
                var holder = new RowHolder(row);
                check.CheckedChange += (s, e) => _picker._contacts[holder.Position].Checked = e.IsChecked;
                row.Click += (s, e) => check.Toggle();
                return holder;
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var contact = _picker._contacts[position];
                ((RowHolder) holder).Position = position;
                var check = holder.ItemView.FindViewById<CheckBox>(Android.Resource.Id.Text1);
                check.Text = contact.Name;
                check.Checked = contact.Checked;
                holder.ItemView.FindViewById<TextView>(Android.Resource.Id.Text2).Text = contact.Phone;
            }
        }
    }
}
