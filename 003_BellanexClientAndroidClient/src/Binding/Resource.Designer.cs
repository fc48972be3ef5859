namespace Binding {
	
	
	/// <summary>Binder for generic_item</summary>
	internal sealed class generic_item : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public generic_item(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public generic_item(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.Constraints.ConstraintLayout __item;
		
		/// <summary>R.id.item</summary>
		/// <returns>An instance of Android.Support.Constraints.ConstraintLayout.</returns>
		public global::Android.Support.Constraints.ConstraintLayout item {
			get {
				return this.FindView<global::Android.Support.Constraints.ConstraintLayout>(2131296672, ref this.__item);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __item_name;
		
		/// <summary>R.id.item_name</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView item_name {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296674, ref this.__item_name);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatCheckBox __item_check;
		
		/// <summary>R.id.item_check</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatCheckBox.</returns>
		public global::Android.Support.V7.Widget.AppCompatCheckBox item_check {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatCheckBox>(2131296675, ref this.__item_check);
			}
		}
		
		global::Android.Widget.FrameLayout __item_icon;
		
		/// <summary>R.id.item_icon</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout item_icon {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296673, ref this.__item_icon);
			}
		}
	}
	
	/// <summary>Binder for generic_table</summary>
	internal sealed class generic_table : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public generic_table(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public generic_table(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Widget.FrameLayout __table_root;
		
		/// <summary>R.id.table_root</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout table_root {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296676, ref this.__table_root);
			}
		}
		
		global::Android.Support.V7.Widget.RecyclerView __table_recycler;
		
		/// <summary>R.id.table_recycler</summary>
		/// <returns>An instance of Android.Support.V7.Widget.RecyclerView.</returns>
		public global::Android.Support.V7.Widget.RecyclerView table_recycler {
			get {
				return this.FindView<global::Android.Support.V7.Widget.RecyclerView>(2131296677, ref this.__table_recycler);
			}
		}
		
		global::FlexibleAdapter.Xamarin.FastScrollers.FastScroller __table_scroller;
		
		/// <summary>R.id.table_scroller</summary>
		/// <returns>An instance of FlexibleAdapter.Xamarin.FastScrollers.FastScroller.</returns>
		public global::FlexibleAdapter.Xamarin.FastScrollers.FastScroller table_scroller {
			get {
				return this.FindView<global::FlexibleAdapter.Xamarin.FastScrollers.FastScroller>(2131296678, ref this.__table_scroller);
			}
		}
	}
	
	/// <summary>Binder for home_folder</summary>
	internal sealed class home_folder : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public home_folder(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public home_folder(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __home_icon;
		
		/// <summary>R.id.home_icon</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView home_icon {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296698, ref this.__home_icon);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __home_badge;
		
		/// <summary>R.id.home_badge</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView home_badge {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296699, ref this.__home_badge);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __home_title;
		
		/// <summary>R.id.home_title</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView home_title {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296700, ref this.__home_title);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __home_time;
		
		/// <summary>R.id.home_time</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView home_time {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296702, ref this.__home_time);
			}
		}
		
		global::Prismoji.Xamarin.PrismojiTextView __home_preview;
		
		/// <summary>R.id.home_preview</summary>
		/// <returns>An instance of Prismoji.Xamarin.PrismojiTextView.</returns>
		public global::Prismoji.Xamarin.PrismojiTextView home_preview {
			get {
				return this.FindView<global::Prismoji.Xamarin.PrismojiTextView>(2131296701, ref this.__home_preview);
			}
		}
	}
	
	/// <summary>Binder for home_item</summary>
	internal sealed class home_item : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public home_item(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public home_item(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __home_badge;
		
		/// <summary>R.id.home_badge</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView home_badge {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296699, ref this.__home_badge);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __home_title;
		
		/// <summary>R.id.home_title</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView home_title {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296700, ref this.__home_title);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __home_time;
		
		/// <summary>R.id.home_time</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView home_time {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296702, ref this.__home_time);
			}
		}
		
		global::Prismoji.Xamarin.PrismojiTextView __home_preview;
		
		/// <summary>R.id.home_preview</summary>
		/// <returns>An instance of Prismoji.Xamarin.PrismojiTextView.</returns>
		public global::Prismoji.Xamarin.PrismojiTextView home_preview {
			get {
				return this.FindView<global::Prismoji.Xamarin.PrismojiTextView>(2131296701, ref this.__home_preview);
			}
		}
		
		global::Android.Widget.FrameLayout __home_icon;
		
		/// <summary>R.id.home_icon</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout home_icon {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296698, ref this.__home_icon);
			}
		}
	}
	
	/// <summary>Binder for AccountLogin</summary>
	internal sealed class AccountLogin : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public AccountLogin(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public AccountLogin(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __Banner;
		
		/// <summary>R.id.Banner</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView Banner {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296428, ref this.__Banner);
			}
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __LoginUsername;
		
		/// <summary>R.id.LoginUsername</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout LoginUsername {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296429, ref this.__LoginUsername);
			}
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __LoginPassword;
		
		/// <summary>R.id.LoginPassword</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout LoginPassword {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296430, ref this.__LoginPassword);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __LoginButton;
		
		/// <summary>R.id.LoginButton</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton LoginButton {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296431, ref this.__LoginButton);
			}
		}
		
		global::Android.Support.V4.Widget.ContentLoadingProgressBar __LoginProgress;
		
		/// <summary>R.id.LoginProgress</summary>
		/// <returns>An instance of Android.Support.V4.Widget.ContentLoadingProgressBar.</returns>
		public global::Android.Support.V4.Widget.ContentLoadingProgressBar LoginProgress {
			get {
				return this.FindView<global::Android.Support.V4.Widget.ContentLoadingProgressBar>(2131296432, ref this.__LoginProgress);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __RegisterButton;
		
		/// <summary>R.id.RegisterButton</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton RegisterButton {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296433, ref this.__RegisterButton);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __ResetButton;
		
		/// <summary>R.id.ResetButton</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton ResetButton {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296435, ref this.__ResetButton);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __Copyright;
		
		/// <summary>R.id.Copyright</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView Copyright {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296434, ref this.__Copyright);
			}
		}
	}
	
	/// <summary>Binder for message_received</summary>
	internal sealed class message_received : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public message_received(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public message_received(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		
		/// <summary>R.id.message_nickname</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView message_nickname {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296478, ref this.__message_nickname);
			}
		}
		
		global::Prismoji.Xamarin.PrismojiTextView __message_content;
		
		/// <summary>R.id.message_content</summary>
		/// <returns>An instance of Prismoji.Xamarin.PrismojiTextView.</returns>
		public global::Prismoji.Xamarin.PrismojiTextView message_content {
			get {
				return this.FindView<global::Prismoji.Xamarin.PrismojiTextView>(2131296711, ref this.__message_content);
			}
		}
		
		global::Android.Widget.FrameLayout __message_profile;
		
		/// <summary>R.id.message_profile</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout message_profile {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296479, ref this.__message_profile);
			}
		}
	}
	
	/// <summary>Binder for message_sent</summary>
	internal sealed class message_sent : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public message_sent(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public message_sent(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		
		/// <summary>R.id.message_nickname</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView message_nickname {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296478, ref this.__message_nickname);
			}
		}
		
		global::Prismoji.Xamarin.PrismojiTextView __message_content;
		
		/// <summary>R.id.message_content</summary>
		/// <returns>An instance of Prismoji.Xamarin.PrismojiTextView.</returns>
		public global::Prismoji.Xamarin.PrismojiTextView message_content {
			get {
				return this.FindView<global::Prismoji.Xamarin.PrismojiTextView>(2131296711, ref this.__message_content);
			}
		}
		
		global::Android.Widget.ProgressBar __message_status;
		
		/// <summary>R.id.message_status</summary>
		/// <returns>An instance of Android.Widget.ProgressBar.</returns>
		public global::Android.Widget.ProgressBar message_status {
			get {
				return this.FindView<global::Android.Widget.ProgressBar>(2131296483, ref this.__message_status);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __message_resend;
		
		/// <summary>R.id.message_resend</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView message_resend {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296484, ref this.__message_resend);
			}
		}
		
		global::Android.Widget.FrameLayout __message_profile;
		
		/// <summary>R.id.message_profile</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout message_profile {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296479, ref this.__message_profile);
			}
		}
	}
	
	/// <summary>Binder for message_system</summary>
	internal sealed class message_system : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public message_system(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public message_system(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Prismoji.Xamarin.PrismojiTextView __message_content;
		
		/// <summary>R.id.message_content</summary>
		/// <returns>An instance of Prismoji.Xamarin.PrismojiTextView.</returns>
		public global::Prismoji.Xamarin.PrismojiTextView message_content {
			get {
				return this.FindView<global::Prismoji.Xamarin.PrismojiTextView>(2131296711, ref this.__message_content);
			}
		}
	}
	
	/// <summary>Binder for Me</summary>
	internal sealed class Me : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public Me(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public Me(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __MeUploadPictureButton;
		
		/// <summary>R.id.MeUploadPictureButton</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton MeUploadPictureButton {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296707, ref this.__MeUploadPictureButton);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __MeEditNicknameButton;
		
		/// <summary>R.id.MeEditNicknameButton</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton MeEditNicknameButton {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296708, ref this.__MeEditNicknameButton);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __MeAppPreferencesButton;
		
		/// <summary>R.id.MeAppPreferencesButton</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton MeAppPreferencesButton {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296709, ref this.__MeAppPreferencesButton);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __MeLogoutButton;
		
		/// <summary>R.id.MeLogoutButton</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton MeLogoutButton {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296710, ref this.__MeLogoutButton);
			}
		}
		
		global::Android.Support.V7.Widget.CardView __MeCard;
		
		/// <summary>R.id.MeCard</summary>
		/// <returns>An instance of Android.Support.V7.Widget.CardView.</returns>
		public global::Android.Support.V7.Widget.CardView MeCard {
			get {
				return this.FindView<global::Android.Support.V7.Widget.CardView>(2131296706, ref this.__MeCard);
			}
		}
	}
	
	/// <summary>Binder for picture_received</summary>
	internal sealed class picture_received : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public picture_received(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public picture_received(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.Constraints.ConstraintLayout __message;
		
		/// <summary>R.id.message</summary>
		/// <returns>An instance of Android.Support.Constraints.ConstraintLayout.</returns>
		public global::Android.Support.Constraints.ConstraintLayout message {
			get {
				return this.FindView<global::Android.Support.Constraints.ConstraintLayout>(2131296736, ref this.__message);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		
		/// <summary>R.id.message_nickname</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView message_nickname {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296478, ref this.__message_nickname);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_tag;
		
		/// <summary>R.id.message_tag</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView message_tag {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296737, ref this.__message_tag);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __message_content;
		
		/// <summary>R.id.message_content</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView message_content {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296711, ref this.__message_content);
			}
		}
		
		global::Android.Support.Constraints.Guideline __message_guideline;
		
		/// <summary>R.id.message_guideline</summary>
		/// <returns>An instance of Android.Support.Constraints.Guideline.</returns>
		public global::Android.Support.Constraints.Guideline message_guideline {
			get {
				return this.FindView<global::Android.Support.Constraints.Guideline>(2131296738, ref this.__message_guideline);
			}
		}
		
		global::Android.Widget.FrameLayout __message_profile;
		
		/// <summary>R.id.message_profile</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout message_profile {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296479, ref this.__message_profile);
			}
		}
	}
	
	/// <summary>Binder for picture_sent</summary>
	internal sealed class picture_sent : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public picture_sent(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public picture_sent(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.Constraints.ConstraintLayout __message;
		
		/// <summary>R.id.message</summary>
		/// <returns>An instance of Android.Support.Constraints.ConstraintLayout.</returns>
		public global::Android.Support.Constraints.ConstraintLayout message {
			get {
				return this.FindView<global::Android.Support.Constraints.ConstraintLayout>(2131296736, ref this.__message);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		
		/// <summary>R.id.message_nickname</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView message_nickname {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296478, ref this.__message_nickname);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_tag;
		
		/// <summary>R.id.message_tag</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView message_tag {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296737, ref this.__message_tag);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __message_content;
		
		/// <summary>R.id.message_content</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView message_content {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296711, ref this.__message_content);
			}
		}
		
		global::Android.Widget.ProgressBar __message_status;
		
		/// <summary>R.id.message_status</summary>
		/// <returns>An instance of Android.Widget.ProgressBar.</returns>
		public global::Android.Widget.ProgressBar message_status {
			get {
				return this.FindView<global::Android.Widget.ProgressBar>(2131296483, ref this.__message_status);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __message_resend;
		
		/// <summary>R.id.message_resend</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView message_resend {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296484, ref this.__message_resend);
			}
		}
		
		global::Android.Support.Constraints.Guideline __message_guideline;
		
		/// <summary>R.id.message_guideline</summary>
		/// <returns>An instance of Android.Support.Constraints.Guideline.</returns>
		public global::Android.Support.Constraints.Guideline message_guideline {
			get {
				return this.FindView<global::Android.Support.Constraints.Guideline>(2131296738, ref this.__message_guideline);
			}
		}
		
		global::Android.Widget.FrameLayout __message_profile;
		
		/// <summary>R.id.message_profile</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout message_profile {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296479, ref this.__message_profile);
			}
		}
	}
	
	/// <summary>Binder for profile_icon</summary>
	internal sealed class profile_icon : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public profile_icon(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public profile_icon(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Widget.FrameLayout __profile_icon;
		
		/// <summary>R.id.profile_icon_View</summary>
		/// <returns>An instance of Android.Widget.FrameLayout.</returns>
		public global::Android.Widget.FrameLayout profile_icon_View {
			get {
				return this.FindView<global::Android.Widget.FrameLayout>(2131296744, ref this.__profile_icon);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __profile_icon_image;
		
		/// <summary>R.id.profile_icon_image</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView profile_icon_image {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296745, ref this.__profile_icon_image);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __profile_icon_text;
		
		/// <summary>R.id.profile_icon_text</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView profile_icon_text {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296746, ref this.__profile_icon_text);
			}
		}
	}
	
	/// <summary>Binder for AccountRegister</summary>
	internal sealed class AccountRegister : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public AccountRegister(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public AccountRegister(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __banner;
		
		/// <summary>R.id.banner</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView banner {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296443, ref this.__banner);
			}
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __register_cell;
		
		/// <summary>R.id.register_cell</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout register_cell {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296444, ref this.__register_cell);
			}
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __register_captcha;
		
		/// <summary>R.id.register_captcha</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout register_captcha {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296445, ref this.__register_captcha);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __register_captcha_image;
		
		/// <summary>R.id.register_captcha_image</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView register_captcha_image {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296446, ref this.__register_captcha_image);
			}
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __register_tfa;
		
		/// <summary>R.id.register_tfa</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout register_tfa {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296447, ref this.__register_tfa);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __register_tfa_send;
		
		/// <summary>R.id.register_tfa_send</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton register_tfa_send {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296448, ref this.__register_tfa_send);
			}
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __register_password;
		
		/// <summary>R.id.register_password</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout register_password {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296449, ref this.__register_password);
			}
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __register_nickname;
		
		/// <summary>R.id.register_nickname</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout register_nickname {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296450, ref this.__register_nickname);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __register_go;
		
		/// <summary>R.id.register_go</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton register_go {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296451, ref this.__register_go);
			}
		}
		
		global::Android.Support.V4.Widget.ContentLoadingProgressBar __register_progress;
		
		/// <summary>R.id.register_progress</summary>
		/// <returns>An instance of Android.Support.V4.Widget.ContentLoadingProgressBar.</returns>
		public global::Android.Support.V4.Widget.ContentLoadingProgressBar register_progress {
			get {
				return this.FindView<global::Android.Support.V4.Widget.ContentLoadingProgressBar>(2131296452, ref this.__register_progress);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __register_login;
		
		/// <summary>R.id.register_login</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton register_login {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296453, ref this.__register_login);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatButton __register_forgot;
		
		/// <summary>R.id.register_forgot</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatButton.</returns>
		public global::Android.Support.V7.Widget.AppCompatButton register_forgot {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatButton>(2131296454, ref this.__register_forgot);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __copyright;
		
		/// <summary>R.id.copyright</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView copyright {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296455, ref this.__copyright);
			}
		}
	}
	
	/// <summary>Binder for GenericReloadableTable</summary>
	internal sealed class GenericReloadableTable : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public GenericReloadableTable(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public GenericReloadableTable(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V4.Widget.SwipeRefreshLayout __ReloadableRefresher;
		
		/// <summary>R.id.ReloadableRefresher</summary>
		/// <returns>An instance of Android.Support.V4.Widget.SwipeRefreshLayout.</returns>
		public global::Android.Support.V4.Widget.SwipeRefreshLayout ReloadableRefresher {
			get {
				return this.FindView<global::Android.Support.V4.Widget.SwipeRefreshLayout>(2131296679, ref this.__ReloadableRefresher);
			}
		}
		
		global::Android.Support.V7.Widget.RecyclerView __ReloadableTable;
		
		/// <summary>R.id.ReloadableTable</summary>
		/// <returns>An instance of Android.Support.V7.Widget.RecyclerView.</returns>
		public global::Android.Support.V7.Widget.RecyclerView ReloadableTable {
			get {
				return this.FindView<global::Android.Support.V7.Widget.RecyclerView>(2131296680, ref this.__ReloadableTable);
			}
		}
	}
	
	/// <summary>Binder for ReplyBar</summary>
	internal sealed class ReplyBar : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public ReplyBar(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public ReplyBar(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __ReplyPostAnnouncement;
		
		/// <summary>R.id.ReplyPostAnnouncement</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView ReplyPostAnnouncement {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296747, ref this.__ReplyPostAnnouncement);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __ReplySend;
		
		/// <summary>R.id.ReplySend</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView ReplySend {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296749, ref this.__ReplySend);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __ReplyAddEmoji;
		
		/// <summary>R.id.ReplyAddEmoji</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView ReplyAddEmoji {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296750, ref this.__ReplyAddEmoji);
			}
		}
		
		global::Prismoji.Xamarin.PrismojiEditText __ReplyEditor;
		
		/// <summary>R.id.ReplyEditor</summary>
		/// <returns>An instance of Prismoji.Xamarin.PrismojiEditText.</returns>
		public global::Prismoji.Xamarin.PrismojiEditText ReplyEditor {
			get {
				return this.FindView<global::Prismoji.Xamarin.PrismojiEditText>(2131296748, ref this.__ReplyEditor);
			}
		}
	}
	
	/// <summary>Binder for SearchDirectory</summary>
	internal sealed class SearchDirectory : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public SearchDirectory(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public SearchDirectory(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __SearchKeyword;
		
		/// <summary>R.id.SearchKeyword</summary>
		/// <returns>An instance of Android.Support.Design.Widget.TextInputLayout.</returns>
		public global::Android.Support.Design.Widget.TextInputLayout SearchKeyword {
			get {
				return this.FindView<global::Android.Support.Design.Widget.TextInputLayout>(2131296751, ref this.__SearchKeyword);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __SearchResultHeader;
		
		/// <summary>R.id.SearchResultHeader</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView SearchResultHeader {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296752, ref this.__SearchResultHeader);
			}
		}
		
		global::Android.Support.V7.Widget.RecyclerView __SearchResults;
		
		/// <summary>R.id.SearchResults</summary>
		/// <returns>An instance of Android.Support.V7.Widget.RecyclerView.</returns>
		public global::Android.Support.V7.Widget.RecyclerView SearchResults {
			get {
				return this.FindView<global::Android.Support.V7.Widget.RecyclerView>(2131296753, ref this.__SearchResults);
			}
		}
	}
	
	/// <summary>Binder for tab</summary>
	internal sealed class tab : global::Xamarin.Android.Design.LayoutBinding {
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public tab(global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		[global::Android.Runtime.PreserveAttribute(Conditional=true)]
		public tab(global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
		 : base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __tab_icon;
		
		/// <summary>R.id.tab_icon</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatImageView.</returns>
		public global::Android.Support.V7.Widget.AppCompatImageView tab_icon {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatImageView>(2131296765, ref this.__tab_icon);
			}
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __tab_name;
		
		/// <summary>R.id.tab_name</summary>
		/// <returns>An instance of Android.Support.V7.Widget.AppCompatTextView.</returns>
		public global::Android.Support.V7.Widget.AppCompatTextView tab_name {
			get {
				return this.FindView<global::Android.Support.V7.Widget.AppCompatTextView>(2131296766, ref this.__tab_name);
			}
		}
	}
}
