/*
 * A pickable person or chat row used when choosing recipients. It can be built from a typed phone
 * number, a user profile, a raw id with a name, or a stored Models.Recipient. It converts back to
 * Models.Recipient explicitly and to APICreateGroupChatItem implicitly. In that conversion,
 * VoucherType decides whether the entry is sent as typed text or as an id with its relationship.
 * Binding shows a user picture, the name and a checkbox that mirrors the adapter's selection.
 */
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using FlexibleAdapter.Xamarin.ViewHolders;
using System;
using System.Collections.Generic;
using AccessPoint.API.Models;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class Recipient : AbstractFlexibleItem
    {
        public long Id { get; }
        public string Name { get; }
        public UidType Type { get; }
        public long Voucher { get; }
        public APIRelationshipVia VoucherType { get; }
        public bool IsAdmin { get; }

        // Creates from mobile phone number, e.g. when user manually entering mobile phone
        public Recipient(string mobile, bool admin = false)
        {
            // A typed number has no id; VoucherType CanNotBe set below makes the group-chat
            // conversion send Name instead.
            Id = 0;
            // For example, "13812345678" becomes "138 1234 5678"; any length besides 11 or 13
            // throws InvalidOperationException, and a null mobile throws on Length.
            if (mobile.Length == 11)
            {
                Name = mobile.Insert(3, " ").Insert(8, " ");
            } 
            else if (mobile.Length == 13)
            {
                // The phone number picker includes a leading '+' sign and two digit country code.
                Name = mobile;
            }
            else
            {
                throw new InvalidOperationException("Mobile phone number length incorrect.");
            }
            Type = UidType.User;
            Voucher = 0;
            VoucherType = APIRelationshipVia.CanNotBe;
            IsAdmin = admin;
            Selectable = true;
        }

        // Create from user profile object, e.g. when user selects existing friends
        public Recipient(UserInfo user, bool admin, long voucher = 0, APIRelationshipVia voucherType = APIRelationshipVia.None)
        {
            Id = user.Uid;
            Name = user.Name;
            Type = UidType.User;
            Voucher = voucher;
            VoucherType = voucherType;
            IsAdmin = admin;
            Selectable = true;
        }

        // Create from raw ID and name, e.g. when user selects existing groups and so on
        public Recipient(long sessionId, UidType sessionType, string name, bool admin, long voucher = 0, APIRelationshipVia voucherType = APIRelationshipVia.None)
        {
            Id = sessionId;
            Name = name;
            Type = sessionType;
            Voucher = voucher;
            VoucherType = voucherType;
            IsAdmin = admin;
            Selectable = true;
        }

        /// <summary>
        /// Copies the six stored values back, the reverse of the explicit operator below.
        /// </summary>
        public Recipient(Models.Recipient recipient)
        {
            Id = recipient.Id;
            Name = recipient.Name;
            Type = recipient.Type;
            Voucher = recipient.Voucher;
            VoucherType = recipient.VoucherType;
            IsAdmin = recipient.IsAdmin;
        }

        public override int LayoutRes => Resource.Layout.group_recycler_row;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (viewHolder is GenericItemHolder h)
            {
                // The picture is always loaded as a user, whatever Type holds.
                UI.SetProfilePicture(Id, UidType.User, h.Icon);
                h.Name.Text = Name;
                // The checkbox shows only for selectable rows, and its state comes from the
                // adapter's selection, not from the recycled view.
                h.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
                h.Checkbox.Checked = adapter.IsSelected(position);
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        public override bool Equals(Java.Lang.Object obj)
        {
            if (obj is Recipient other)
            {
                // Typed numbers all have Id 0, so they differ only by Name.
                return Id == other.Id && Name == other.Name && Type == other.Type;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Typed numbers all hash to the hash of 0.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }

        // Convert to Models.Recipient
        public static explicit operator Models.Recipient(Recipient recipient)
        {
            return new Models.Recipient
            {
                Id = recipient.Id,
                Name = recipient.Name,
                Type = recipient.Type,
                Voucher = recipient.Voucher,
                VoucherType = recipient.VoucherType,
                IsAdmin = recipient.IsAdmin
            };
        }

        // Convert to APICreateGroupChatItem
        public static implicit operator APICreateGroupChatItem(Recipient recipient)
        {
            // CanNotBe sends only the name text, which for an 11-digit number is the spaced form;
            // every other type sends id, type byte, relationship and voucher with empty text.
            switch(recipient.VoucherType)
            {
                case APIRelationshipVia.CanNotBe:
                    return new APICreateGroupChatItem
                    {
                        IsAdmin = recipient.IsAdmin,
                        Relationship = APIRelationshipVia.CanNotBe,
                        RelationshipViaStr = recipient.Name
                    };
                default:
                    return new APICreateGroupChatItem
                    {
                        IsAdmin = recipient.IsAdmin,
                        Uid = recipient.Id,
                        UidType = (byte)recipient.Type,
                        Relationship = recipient.VoucherType,
                        RelationshipViaStr = string.Empty,
                        RelationshipVia = recipient.Voucher,
                    };
            }
        }
    }
}
