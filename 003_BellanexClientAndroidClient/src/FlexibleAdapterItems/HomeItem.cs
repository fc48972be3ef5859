/*
 * Wraps one home-page list entry as a FlexibleAdapter row. The constructor copies and converts
 * every shown value once, and BindViewHolder then pushes those values into a HomeItemHolder, whose
 * constructors find the row's five child views by id. Type and Parent decide which profile picture
 * and nickname the UI helpers load into the icon and title views. Score and ShowBadgeNumber decide
 * whether the unread badge is hidden, blank or numbered. Equals looks only at the displayed title,
 * preview, score and time, while GetHashCode uses Id.
 */
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using FlexibleAdapter.Xamarin.ViewHolders;
using System;
using System.Collections.Generic;
using Bellanex.Interfaces;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Immutable after construction, so a changed entry reaches the list only as a new HomeItem.
    /// </summary>
    public sealed class HomeItem : AbstractFlexibleItem
    {
        public long Id { get; }
        public UidType Type { get; }
        public HomeItemType Parent { get; }
        public string Title { get; }
        public string Preview { get; }
        public string Time { get; }
        public int Score { get; }
        public bool ShowBadgeNumber { get; }

        public HomeItem(HomePageItem source)
        {
            Id = source.TypedID;
            // The source type is cast to a byte before becoming a UidType, so only its low eight
            // bits are kept.
            Type = (UidType)((byte)source.Type);
            Parent = (HomeItemType)source.ParentType;
            // Null title or content become empty strings, so binding and Equals never compare or
            // show null.
            Title = source.Title ?? string.Empty;
            Preview = source.Content ?? string.Empty;
            // UpdateTime is read as a UTC Windows file time and formatted once here, so the shown
            // time stays fixed for this instance; a negative value makes FromFileTimeUtc throw.
            Time = CommonFunctions.GetHomePageShortTimeString(DateTime.FromFileTimeUtc(source.UpdateTime));
            Score = source.Score;
            ShowBadgeNumber = source.IsScoreHighlight;
            // Home rows can be neither dragged nor swiped.
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.home_recycler_item2;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            // A holder of any other type is left untouched.
            if (viewHolder is HomeItemHolder h)
            {
                // Users and announcements show their profile nickname rather than the stored
                // title. For other types the snapshot title is shown as-is.
                if (Type == UidType.User || Type == UidType.Zhihui)
                {
                    UI.SetProfileNickname(Id, Type, h.Title);
                }
                else
                {
                    h.Title.Text = Title;
                }

                // In the announcements folder the row is drawn as a group, overriding both the icon
                // and the title set above. Parent values other than None and that folder leave the
                // icon untouched, so a recycled view may still show an earlier row's icon.
                switch (Parent)
                {
                    case HomeItemType.None:
                        UI.SetProfilePicture(Id, Type, h.Icon);
                        break;
                    case HomeItemType.FolderAnnouncements:
                        UI.SetProfilePicture(Id, UidType.GroupChat, h.Icon);
                        UI.SetProfileNickname(Id, UidType.GroupChat, h.Title);
                        break;
                }
                
                // For example, Score 5 with ShowBadgeNumber shows "5", Score 150 shows "...", and
                // any positive score without ShowBadgeNumber shows a blank badge; zero or negative
                // hides it.
                if (Score > 0)
                {
                    h.Badge.Visibility = ViewStates.Visible;
                    h.Badge.Text = ShowBadgeNumber ? (Score < 100 ? Score.ToString() : "...") : string.Empty;
                }
                else
                {
                    h.Badge.Visibility = ViewStates.Gone;
                }
                // Time and preview are set on every bind, so recycled rows never keep old text.
                h.Time.Text = Time;
                h.Preview.Text = Preview;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new HomeItemHolder(view, adapter);
        }
        
        public override bool Equals(Java.Lang.Object obj)
        {
            if (obj is HomeItem other)
            {
                return Title == other.Title
                    && Preview == other.Preview
                    && Score == other.Score
                    && Time == other.Time;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hashes on Id alone, while Equals compares the displayed fields.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }

    public class HomeItemHolder : FlexibleViewHolder
    {
        public FrameLayout Icon { get; }
        public AppCompatTextView Badge { get; }
        public AppCompatTextView Title { get; }
        public AppCompatTextView Time { get; }
        public Prismoji.Xamarin.PrismojiTextView Preview { get; }

        /// <summary>
        /// Used when the Java side recreates the managed peer; no views are looked up, so all five
        /// properties stay null.
        /// </summary>
        public HomeItemHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// This constructor and the sticky-header one below look up the same five ids from the row
        /// layout.
        /// </summary>
        public HomeItemHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            Icon = view.FindViewById<FrameLayout>(Resource.Id.imgSenderAvatar);
            Badge = view.FindViewById<AppCompatTextView>(Resource.Id.txtNotification);
            Title = view.FindViewById<AppCompatTextView>(Resource.Id.txtSenderName);
            Time = view.FindViewById<AppCompatTextView>(Resource.Id.txtMessageTime);
            Preview = view.FindViewById<Prismoji.Xamarin.PrismojiTextView>(Resource.Id.txtLastMessage);
        }

        public HomeItemHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            Icon = view.FindViewById<FrameLayout>(Resource.Id.imgSenderAvatar);
            Badge = view.FindViewById<AppCompatTextView>(Resource.Id.txtNotification);
            Title = view.FindViewById<AppCompatTextView>(Resource.Id.txtSenderName);
            Time = view.FindViewById<AppCompatTextView>(Resource.Id.txtMessageTime);
            Preview = view.FindViewById<Prismoji.Xamarin.PrismojiTextView>(Resource.Id.txtLastMessage);
        }
    }
}
