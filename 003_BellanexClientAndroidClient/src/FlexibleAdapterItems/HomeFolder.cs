/*
 * Home page row for a folder entry, such as the announcements folder. The constructor rejects item
 * types below the folder range, then copies the title, preview, score and badge flag and formats
 * the update time once. Binding sets the icon for the announcements folder, shows an unread badge
 * driven by the score, and fills the three text lines.
 */
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using System;
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Home page folder row. Only types at or above FolderGeneral can be built.
    /// </summary>
    public sealed class HomeFolder : AbstractFlexibleItem
    {
        public HomeItemType Type { get; }
        public string Title { get; }
        public string Preview { get; }
        public string Time { get; }
        public int Score { get; }
        public bool ShowBadgeNumber { get; }

        public HomeFolder(HomePageItem source)
        {
            // Types are compared by their raw numeric values, so the order of the enum decides
            // which ones count as folders.
            if (source.Type < (ushort)HomeItemType.FolderGeneral)
            {
                throw new InvalidOperationException($"Cannot create a folder view of this type: {source.Type}");
            }

            Type = (HomeItemType)source.Type;
            Title = source.Title;
            Preview = source.Content;
            // The update time is a Windows file time. It is formatted here, so Equals compares the
            // finished text.
            Time = CommonFunctions.GetHomePageShortTimeString(DateTime.FromFileTimeUtc(source.UpdateTime));
            Score = source.Score;
            ShowBadgeNumber = source.IsScoreHighlight;

            Draggable = false;
            Swipeable = false;
        }

        #region IFlexible implementation

        public override int LayoutRes => Resource.Layout.home_folder;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is HomeFolderHolder holder)) return;

            if (Type == HomeItemType.FolderAnnouncements)
            {
                // Other folder types leave the icon image unchanged.
                holder.Icon.SetImageResource(Resource.Drawable.folder_announcements);
            }

            if (Score > 0)
            {
                holder.Badge.Visibility = ViewStates.Visible;
                // For example, Score 7 with ShowBadgeNumber shows 7 and Score 150 shows an
                // ellipsis. With ShowBadgeNumber false the badge is shown empty, and a Score of 0
                // or less hides it.
                holder.Badge.Text = ShowBadgeNumber ? (Score < 100 ? Score.ToString() : "...") : string.Empty;
            }
            else
            {
                holder.Badge.Visibility = ViewStates.Gone;
            }

            holder.Title.Text = Title;
            holder.Preview.Text = Preview;
            holder.Time.Text = Time;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new HomeFolderHolder(view, adapter);
        }

        public override bool Equals(Object obj)
        {
            if (obj is HomeFolder other)
            {
                // Title and preview are not compared; a change in score or in the formatted time
                // makes two items unequal.
                return Type == other.Type && Score == other.Score && Time == other.Time;
            }

            return false;
        }

        public override int GetHashCode() => Type.GetHashCode() + Title.GetHashCode();

        #endregion IFlexible implementation
    }
}
