/*
 * Each activity below keeps one binding object per content view and hands out its widgets through
 * read-only properties. Whichever SetContentView overload runs, the new binding is stored first
 * and the base call then installs the layout, so the properties follow the latest call. Overloads
 * given a view build the binding from that view. Overloads given a resource id build it from the
 * activity, since nothing is inflated yet at that point. The handler overloads forward a not-found
 * callback where the public overrides pass null.
 */
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Xamarin.Android.Design;

namespace Bellanex.Client.AndroidClient.Activities
{
	// The layout code-behind halves of the partial activities: each SetContentView overload
	// builds the layout's binding, and each widget property reads it (null until a content view
	// is set). SchoolHierarchy's sch_hierarchy and SearchDirectory's search_directory hold the
	// ids of the Tabbed and SearchDirectory bindings.

	public partial class AccountLogin
	{
		/// <summary>
		/// Holds the binding for the current content view; each SetContentView overload overwrites
		/// it, dropping the previous one, and the properties below read it.
		/// </summary>
		global::Binding.AccountLogin __layout_binding;

		/// <summary>
		/// Calls to SetContentView(view) land here, and the binding gets the very view being
		/// installed.
		/// </summary>
		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.AccountLogin(view, null);
			base.SetContentView(view);
		}

		/// <summary>
		/// Has no access modifier, so it is private: only AccountLogin's own code can pass a
		/// not-found handler, while outside callers reach the public override, which passes null.
		/// </summary>
		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.AccountLogin(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		/// <summary>
		/// The layout params go only to the base call; the binding is built from the view alone.
		/// </summary>
		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.AccountLogin(view, null);
			base.SetContentView(view, @params);
		}

		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.AccountLogin(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// The id is not checked: whatever layout it names, the binding built is
		/// Binding.AccountLogin, handed the activity because the view tree does not exist until the
		/// base call inflates it.
		/// </summary>
		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.AccountLogin(this, null);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// Same as the id overload above except that the handler reaches the binding constructor;
		/// the id itself is still never given to the binding.
		/// </summary>
		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.AccountLogin(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// Every getter goes back to the binding on each read, with nothing cached in this class,
		/// so after a later SetContentView it returns the new binding's widget.
		/// </summary>
		public TextInputLayout LoginUsername => __layout_binding?.LoginUsername;
		public TextInputLayout LoginPassword => __layout_binding?.LoginPassword;
		public AppCompatButton LoginButton => __layout_binding?.LoginButton;
		public AppCompatButton RegisterButton => __layout_binding?.RegisterButton;
		public AppCompatButton ResetButton => __layout_binding?.ResetButton;
		public ContentLoadingProgressBar LoginProgress => __layout_binding?.LoginProgress;
	}

	public partial class AccountRecovery
	{
		/// <summary>
		/// Set by every overload below before the base call, so a widget property read while
		/// base.SetContentView runs already sees the new binding.
		/// </summary>
		global::Binding.AccountRecovery __layout_binding;

		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.AccountRecovery(view, null);
			base.SetContentView(view);
		}

		/// <summary>
		/// This private overload and its params twin are the only way to pass a handler for widgets
		/// the binding cannot find, and only from inside AccountRecovery.
		/// </summary>
		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.AccountRecovery(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.AccountRecovery(view, null);
			base.SetContentView(view, @params);
		}

		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.AccountRecovery(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// The activity, not a view, goes to the binding here; the base call inflates the layout
		/// named by the id only afterwards.
		/// </summary>
		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.AccountRecovery(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.AccountRecovery(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		public TextInputLayout RecoveryUsername => __layout_binding?.RecoveryUsername;
		public TextInputLayout RecoveryCaptcha => __layout_binding?.RecoveryCaptcha;
		public AppCompatImageView RecoveryCaptchaImage => __layout_binding?.RecoveryCaptchaImage;
		public TextInputLayout RecoveryTFA => __layout_binding?.RecoveryTFA;
		public AppCompatButton RecoverySMSButton => __layout_binding?.RecoverySMSButton;
		public TextInputLayout RecoveryPassword => __layout_binding?.RecoveryPassword;
		/// <summary>
		/// ResetButton, RegisterButton and LoginButton reuse AccountLogin's property names, but
		/// here they read Binding.AccountRecovery's widgets.
		/// </summary>
		public AppCompatButton ResetButton => __layout_binding?.ResetButton;
		public AppCompatButton RegisterButton => __layout_binding?.RegisterButton;
		public AppCompatButton LoginButton => __layout_binding?.LoginButton;
		public ContentLoadingProgressBar RecoveryProgress => __layout_binding?.RecoveryProgress;
	}

	public partial class CreateGroup
	{
		/// <summary>
		/// The binding type is create_group, named after the layout rather than the activity; each
		/// CreateGroup instance still gets its own.
		/// </summary>
		global::Binding.create_group __layout_binding;

		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.create_group(view, null);
			base.SetContentView(view);
		}

		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.create_group(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.create_group(view, null);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// Like the one-argument handler form, but the params reach only base.SetContentView.
		/// </summary>
		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.create_group(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.create_group(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.create_group(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// Each property is named exactly as the binding member it forwards, so renaming a widget
		/// in the binding needs the matching rename here.
		/// </summary>
		public TextInputLayout CreateGroupNameEditor => __layout_binding?.CreateGroupNameEditor;
		public RecyclerView CreateGroupOptionsList => __layout_binding?.CreateGroupOptionsList;
		public AppCompatTextView CreateGroupNote => __layout_binding?.CreateGroupNote;
		public RecyclerView CreateGroupInvitationsList => __layout_binding?.CreateGroupInvitationsList;
	}

	public partial class Dialer
	{
		/// <summary>
		/// Dialer's only state in this half; the keypad buttons are fetched from it on each access,
		/// not stored here.
		/// </summary>
		global::Binding.Dialer __layout_binding;

		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.Dialer(view, null);
			base.SetContentView(view);
		}

		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.Dialer(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.Dialer(view, null);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// Private like the other handler overloads; the handler goes to the binding constructor
		/// and is not kept by this class.
		/// </summary>
		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.Dialer(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// Even when given a layout id other than Dialer's, the stored binding is still a
		/// Binding.Dialer.
		/// </summary>
		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.Dialer(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.Dialer(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// Fourteen widgets: the scroller, the number display, ten digit keys, Done and Delete.
		/// </summary>
		public ScrollView Scroller => __layout_binding?.Scroller;
		public AppCompatTextView Numbers => __layout_binding?.Numbers;
		public AppCompatButton One => __layout_binding?.One;
		public AppCompatButton Two => __layout_binding?.Two;
		public AppCompatButton Three => __layout_binding?.Three;
		public AppCompatButton Four => __layout_binding?.Four;
		public AppCompatButton Five => __layout_binding?.Five;
		public AppCompatButton Six => __layout_binding?.Six;
		public AppCompatButton Seven => __layout_binding?.Seven;
		public AppCompatButton Eight => __layout_binding?.Eight;
		public AppCompatButton Nine => __layout_binding?.Nine;
		public AppCompatButton Zero => __layout_binding?.Zero;
		public AppCompatButton Done => __layout_binding?.Done;
		public AppCompatButton Delete => __layout_binding?.Delete;
	}

	public partial class GroupInfo
	{
		/// <summary>
		/// Replaced, not merged, when GroupInfo sets its content view again, so widget references
		/// obtained earlier keep pointing at the old layout's widgets.
		/// </summary>
		global::Binding.GroupInfo __layout_binding;

		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.GroupInfo(view, null);
			base.SetContentView(view);
		}

		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.GroupInfo(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.GroupInfo(view, null);
			base.SetContentView(view, @params);
		}

		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.GroupInfo(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.GroupInfo(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.GroupInfo(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// Three group buttons, then two session switches each with a title and subtitle, an
		/// alternate-name button and a clear-history button.
		/// </summary>
		public AppCompatButton GroupMembersButton => __layout_binding?.GroupMembersButton;
		public AppCompatButton GroupManagementButton => __layout_binding?.GroupManagementButton;
		public AppCompatButton GroupIdentityButton => __layout_binding?.GroupIdentityButton;
		/// <summary>
		/// These Session names also appear on UserInfo; each class reads them from its own binding
		/// type.
		/// </summary>
		public AppCompatTextView SessionDoNotDisturbTitle => __layout_binding?.SessionDoNotDisturbTitle;
		public AppCompatTextView SessionDoNotDisturbSubtitle => __layout_binding?.SessionDoNotDisturbSubtitle;
		public SwitchCompat SessionDoNotDisturbSwitch => __layout_binding?.SessionDoNotDisturbSwitch;
		public AppCompatButton SessionAltNameButton => __layout_binding?.SessionAltNameButton;
		public AppCompatTextView SessionShowSenderTitle => __layout_binding?.SessionShowSenderTitle;
		public AppCompatTextView SessionShowSenderSubtitle => __layout_binding?.SessionShowSenderSubtitle;
		public SwitchCompat SessionShowSenderSwitch => __layout_binding?.SessionShowSenderSwitch;
		public AppCompatButton SessionClearHistoryButton => __layout_binding?.SessionClearHistoryButton;
	}

	public partial class SchoolHierarchy
	{
		global::Binding.Tabbed __layout_binding;

		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.Tabbed(view, null);
			base.SetContentView(view);
		}

		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.Tabbed(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.Tabbed(view, null);
			base.SetContentView(view, @params);
		}

		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.Tabbed(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// Whatever layout id is passed, the stored binding is Binding.Tabbed.
		/// </summary>
		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.Tabbed(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.Tabbed(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// The pager and the tab strip come from one binding instance, so both belong to the same
		/// inflated layout.
		/// </summary>
		public Views.ViewPager TabbedFragments => __layout_binding?.TabbedFragments;
		public TabLayout TabbedNavigation => __layout_binding?.TabbedNavigation;
	}

	public partial class SearchDirectory
	{
		global::Binding.SearchDirectory __layout_binding;

		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.SearchDirectory(view, null);
			base.SetContentView(view);
		}

		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.SearchDirectory(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.SearchDirectory(view, null);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// Combines both extras: a not-found handler for the binding and layout params for the base
		/// call.
		/// </summary>
		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.SearchDirectory(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.SearchDirectory(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.SearchDirectory(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// A keyword input, a results header and the results list, read from one binding so all
		/// three come from the same layout.
		/// </summary>
		public TextInputLayout SearchKeyword => __layout_binding?.SearchKeyword;
		public AppCompatTextView SearchResultHeader => __layout_binding?.SearchResultHeader;
		public RecyclerView SearchResults => __layout_binding?.SearchResults;
	}

	public partial class UserInfo
	{
		global::Binding.UserInfo __layout_binding;

		public override void SetContentView(View view)
		{
			__layout_binding = new global::Binding.UserInfo(view, null);
			base.SetContentView(view);
		}

		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.UserInfo(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		/// <summary>
		/// As with the other params overloads, the layout params are for the base call only.
		/// </summary>
		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			__layout_binding = new global::Binding.UserInfo(view, null);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// The handler goes only to the binding; base.SetContentView never sees it.
		/// </summary>
		void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.UserInfo(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		/// <summary>
		/// The activity, not the id, reaches the binding; the base call inflates the id's layout
		/// right after.
		/// </summary>
		public override void SetContentView(int layoutResID)
		{
			__layout_binding = new global::Binding.UserInfo(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			__layout_binding = new global::Binding.UserInfo(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		/// <summary>
		/// A user card, chat and friend availability labels with their buttons, then the session
		/// rows that share names with GroupInfo's, plus a preferences header GroupInfo lacks.
		/// </summary>
		public CardView UserCard => __layout_binding?.UserCard;
		public AppCompatTextView UserChatAvailable => __layout_binding?.UserChatAvailable;
		public AppCompatButton UserGoToChatButton => __layout_binding?.UserGoToChatButton;
		public AppCompatTextView UserFriendAvailable => __layout_binding?.UserFriendAvailable;
		public AppCompatButton UserAddToFriendButton => __layout_binding?.UserAddToFriendButton;
		public AppCompatTextView SessionPreferencesHeader => __layout_binding?.SessionPreferencesHeader;
		public AppCompatTextView SessionDoNotDisturbTitle => __layout_binding?.SessionDoNotDisturbTitle;
		public AppCompatTextView SessionDoNotDisturbSubtitle => __layout_binding?.SessionDoNotDisturbSubtitle;
		public SwitchCompat SessionDoNotDisturbSwitch => __layout_binding?.SessionDoNotDisturbSwitch;
		public AppCompatButton SessionAltNameButton => __layout_binding?.SessionAltNameButton;
		public AppCompatTextView SessionShowSenderTitle => __layout_binding?.SessionShowSenderTitle;
		public AppCompatTextView SessionShowSenderSubtitle => __layout_binding?.SessionShowSenderSubtitle;
		public SwitchCompat SessionShowSenderSwitch => __layout_binding?.SessionShowSenderSwitch;
		public AppCompatButton SessionClearHistoryButton => __layout_binding?.SessionClearHistoryButton;
	}
}
