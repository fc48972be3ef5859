/*
 * Runs a form that creates a new school, a class inside a school, or both, and then offers to open
 * the result. When it is started with a school id extra, the school part is locked and only a
 * class can be made. Otherwise the user types a new school name or picks an existing school
 * through the Schools chooser, whose answer arrives in OnActivityResult. Clicks and text edits
 * call InvalidateOptionsMenu, so OnCreateOptionsMenu can show the continue button only when the
 * needed names are filled in. The handlers share _schoolId, where -1 means no existing school, and
 * the continue action does its web calls on a background task.
 */
#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient.Activities
{
	[global::Android.App.ActivityAttribute (Name="com.bellanex.android.CreateSchoolActivity", Label="@string/create_institution")]
	public class CreateOrganization : global::Android.Support.V7.App.AppCompatActivity {
		/// <summary>
		/// Request code for the Schools chooser started by the "my school" choice; OnActivityResult
		/// ignores every other code.
		/// </summary>
		const int SelectSchoolCallback = 0;
		/// <summary>
		/// Item id of the continue button added in OnCreateOptionsMenu and matched in
		/// OnOptionsItemSelected.
		/// </summary>
		const int ContinueCreationCallback = 1;
		private readonly global::Bellanex.ChatClient.ViewModelClient Client = global::Bellanex.ChatClient.GlobalConfig.GetConfiguration ().VMClient;
		/// <summary>
		/// Extra key read here for a preset school; it is also written when starting Chat (carrying
		/// the group id) and SchoolHierarchy.
		/// </summary>
		public const string ExtraSchoolId = "ID";
		/// <summary>
		/// _classId and _groupId are set only after CreateClass succeeds and are read by
		/// GoToSchoolClass.
		/// </summary>
		long _schoolId, _classId, _groupId;
		global::Binding.CreateInstitution __layout_binding;

		protected override void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.CreateInstitution);
			Bellanex.Client.AndroidClient.Utils.UI.EnableNavigableActionBar (SupportActionBar, GetString (Resource.String.create_organization));
			// A caller-supplied school id puts the form in class-only mode: both school choices
			// and the name field are locked and the new-class box is forced on.
			if ((this._schoolId = this.Intent.GetLongExtra (ExtraSchoolId, -1)) != -1) {
				SupportActionBar.Title = GetString (Resource.String.create_class);
				this.CreateInstitutionNewSchoolChoice.Checked = false;
				this.CreateInstitutionNewSchoolChoice.Enabled = false;
				this.CreateInstitutionMySchoolChoice.Checked = true;
				this.CreateInstitutionMySchoolChoice.Enabled = false;
				// Shows the unknown_school text when the client returns no school for this id.
				this.CreateInstitutionSchoolName.EditText.Text = this.Client.GetSchool (this._schoolId)?.DisplayName ?? GetString (Resource.String.unknown_school);
				this.CreateInstitutionSchoolName.Enabled = false;
				this.CreateInstitutionNewClassChoice.Checked = true;
				this.CreateInstitutionNewClassChoice.Enabled = false;
				this.CreateInstitutionClassName.Visibility = global::Android.Views.ViewStates.Visible;
				this.CreateInstitutionClassName.RequestFocus ();
			}
			// Returns early when no school is held, so repeated clicks change nothing; otherwise
			// it drops the chosen school and reopens the name field for typing.
			this.CreateInstitutionNewSchoolChoice.Click += delegate {
				if (this._schoolId == -1)
					return;
				this.CreateInstitutionSchoolName.EditText.Text = string.Empty;
				this.CreateInstitutionSchoolName.Enabled = true;
				this.CreateInstitutionMySchoolChoice.Checked = false;
				this._schoolId = -1;
				this.InvalidateOptionsMenu ();
			};
			// Launches the chooser only while no school is held; the final checked state of this
			// choice is set in OnActivityResult.
			this.CreateInstitutionMySchoolChoice.Click += delegate {
				if (this._schoolId != -1)
					return;
				this.StartActivityForResult (new global::Android.Content.Intent (this, typeof (Schools)).PutExtra ("AsChooser", true), SelectSchoolCallback);
				this.InvalidateOptionsMenu ();
			};
			this.CreateInstitutionNewClassChoice.Click += delegate {
				this.CreateInstitutionClassName.EditText.Text = string.Empty;
				// Click fires after the checkbox has toggled, so the field follows the new state,
				// and its text is cleared either way.
				this.CreateInstitutionClassName.Enabled = this.CreateInstitutionNewClassChoice.Checked;
				this.CreateInstitutionClassName.Visibility = this.CreateInstitutionClassName.Enabled ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Invisible;
				this.InvalidateOptionsMenu ();
			};
			this.CreateInstitutionSchoolName.EditText.TextChanged += OnTextChanged;
			this.CreateInstitutionClassName.EditText.TextChanged += OnTextChanged;
		}

		/// <summary>
		/// Refreshes the menu on pure insertions (BeforeCount 0, AfterCount above 0) or pure
		/// deletions; replacements, where both counts are non-zero, do not trigger a refresh.
		/// </summary>
		void OnTextChanged (object sender, global::Android.Text.TextChangedEventArgs args)
		{
			if ((args.BeforeCount == 0 && args.AfterCount != 0) || (args.BeforeCount != 0 && args.AfterCount == 0))
				this.InvalidateOptionsMenu ();
		}

		/// <summary>
		/// Returning true without adding an item leaves the menu empty, which hides continue. A new
		/// school needs a non-blank school name, and choosing "my school" or a new class needs a
		/// non-blank class name.
		/// </summary>
		public override bool OnCreateOptionsMenu (global::Android.Views.IMenu menu)
		{
			if (this.CreateInstitutionNewSchoolChoice.Checked && string.IsNullOrWhiteSpace (this.CreateInstitutionSchoolName.EditText.Text))
				return true;
			if ((this.CreateInstitutionMySchoolChoice.Checked || this.CreateInstitutionNewClassChoice.Checked) && string.IsNullOrWhiteSpace (this.CreateInstitutionClassName.EditText.Text))
				return true;
			menu.Add (0, ContinueCreationCallback, 0, Resource.String.continue_creation).SetIcon (Resource.Drawable.ic_arrow_forward_white_24dp).SetShowAsActionFlags (global::Android.Views.ShowAsAction.Always);
			return true;
		}

		/// <summary>
		/// The result code is checked before data is read. An OK result with a SelectedID other
		/// than -1 stores that school and locks the name field; a cancel or a missing id unchecks
		/// "my school".
		/// </summary>
		protected override void OnActivityResult (int requestCode, global::Android.App.Result resultCode, global::Android.Content.Intent data)
		{
			if (requestCode != SelectSchoolCallback)
				return;
			if (resultCode == global::Android.App.Result.Ok && (this._schoolId = data.GetLongExtra ("SelectedID", -1)) != -1) {
				this.CreateInstitutionSchoolName.Enabled = false;
				this.CreateInstitutionSchoolName.EditText.Text = this.Client.GetSchool (this._schoolId)?.DisplayName ?? GetString (Resource.String.unknown_school);
				this.CreateInstitutionNewSchoolChoice.Checked = false;
				this.CreateInstitutionMySchoolChoice.Checked = true;
			} else
				this.CreateInstitutionMySchoolChoice.Checked = false;
			this.InvalidateOptionsMenu ();
		}

		/// <summary>
		/// true locks the inputs while creation runs and false unlocks them. The school controls
		/// are touched only while _schoolId is -1, so once a school exists (preset, chosen, or just
		/// created before a failed class step) they stay locked, and a retry only makes the class.
		/// </summary>
		void CreateHelper (bool inProgress)
		{
			if (this._schoolId == -1) {
				this.CreateInstitutionNewSchoolChoice.Enabled = !inProgress;
				this.CreateInstitutionMySchoolChoice.Enabled = !inProgress;
				this.CreateInstitutionSchoolName.Enabled = !inProgress;
			}
			this.CreateInstitutionNewClassChoice.Enabled = !inProgress;
			this.CreateInstitutionClassName.Enabled = !inProgress;
		}

		public override bool OnOptionsItemSelected (global::Android.Views.IMenuItem item)
		{
			switch (item.ItemId) {
				case ContinueCreationCallback:
					this.CreateHelper (true);
					System.Threading.Tasks.Task.Run (async () => {
						try {
							// The school is created first because its returned id feeds
							// CreateClass below; switching the radio to "my school" keeps a retry
							// from creating the school again.
							if (this.CreateInstitutionNewSchoolChoice.Checked) {
								this._schoolId = await global::Bellanex.ChatClient.WebApis.CreateSchool (this.CreateInstitutionSchoolName.EditText.Text.Trim (), this.Client.Uid, this.Client.SessionKey);
								this.RunOnUiThread (() => {
									this.CreateInstitutionNewSchoolChoice.Checked = false;
									this.CreateInstitutionMySchoolChoice.Checked = true;
								});
							}
							// Skipped when only a school is wanted, so _classId and _groupId keep
							// their default of 0.
							if (this.CreateInstitutionNewClassChoice.Checked) {
								var createdClass = await this.Client.CreateClass (this._schoolId, this.CreateInstitutionClassName.EditText.Text.Trim ());
								this._classId = createdClass.ClassID;
								this._groupId = createdClass.GroupChatID;
							}
							this.RunOnUiThread (() => {
								// The snackbar stays until dismissed, and its Open action calls
								// GoToSchoolClass. On success the inputs stay locked.
								global::Android.Support.Design.Widget.Snackbar.Make (CreateInstitutionMySchoolChoice, Resource.String.organization_created, global::Android.Support.Design.Widget.Snackbar.LengthIndefinite).SetAction (Resource.String.open, this.GoToSchoolClass).Show ();
							});
						} catch (global::Bellanex.ChatClient.ChatClientException clientException) {
							this.RunOnUiThread (() => {
								global::Android.Support.Design.Widget.Snackbar.Make (CreateInstitutionMySchoolChoice, clientException.Message, global::Android.Support.Design.Widget.Snackbar.LengthLong).Show ();
								this.CreateHelper (false);
							});
						} catch (System.Exception e) {
							Microsoft.AppCenter.Crashes.Crashes.TrackError (e);
							this.RunOnUiThread (() => {
								global::Android.Support.Design.Widget.Snackbar.Make (CreateInstitutionMySchoolChoice, Resource.String.something_went_wrong, global::Android.Support.Design.Widget.Snackbar.LengthLong).Show ();
								this.CreateHelper (false);
							});
						}
					});
					break;
				// The action bar's Up arrow behaves like Back.
				case global::Android.Resource.Id.Home:
					this.OnBackPressed ();
					break;
			}
			// Reports true for every item, matched or not.
			return true;
		}

		/// <summary>
		/// When a class was made, this opens its group chat, passing the group id under
		/// ExtraSchoolId and the class id as Voucher. Otherwise it opens the school hierarchy. The
		/// form is finished either way, so Back does not return to it.
		/// </summary>
		void GoToSchoolClass (global::Android.Views.View obj)
		{
			if (this.CreateInstitutionNewClassChoice.Checked)
				this.StartActivity (new global::Android.Content.Intent (this, typeof (Chat)).PutExtra (ExtraSchoolId, this._groupId).PutExtra ("Type", (int)global::Bellanex.Interfaces.UidType.GroupChat).PutExtra ("Voucher", this._classId).PutExtra ("VoucherType", 3));
			else
				this.StartActivity (new global::Android.Content.Intent (this, typeof (SchoolHierarchy)).PutExtra (ExtraSchoolId, this._schoolId));
			this.Finish ();
		}

		/// <summary>
		/// Each SetContentView overload replaces the layout binding before the base call; the view
		/// properties below read from that binding.
		/// </summary>
		public override void SetContentView (global::Android.Views.View view)
		{
			this.__layout_binding = new global::Binding.CreateInstitution (view, null);
			base.SetContentView (view);
		}

		void SetContentView (global::Android.Views.View view, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			this.__layout_binding = new global::Binding.CreateInstitution (view, onLayoutItemNotFound);
			base.SetContentView (view);
		}

		public override void SetContentView (global::Android.Views.View view, global::Android.Views.ViewGroup.LayoutParams @params)
		{
			this.__layout_binding = new global::Binding.CreateInstitution (view, null);
			base.SetContentView (view, @params);
		}

		void SetContentView (global::Android.Views.View view, global::Android.Views.ViewGroup.LayoutParams @params, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			this.__layout_binding = new global::Binding.CreateInstitution (view, onLayoutItemNotFound);
			base.SetContentView (view, @params);
		}

		public override void SetContentView (int layoutResID)
		{
			this.__layout_binding = new global::Binding.CreateInstitution (this, null);
			base.SetContentView (layoutResID);
		}

		void SetContentView (int layoutResID, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			this.__layout_binding = new global::Binding.CreateInstitution (this, onLayoutItemNotFound);
			base.SetContentView (layoutResID);
		}

		/// <summary>
		/// Returns null until a SetContentView overload has built the binding.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatRadioButton CreateInstitutionNewSchoolChoice {
			get { return this.__layout_binding?.CreateInstitutionNewSchoolChoice; }
		}

		public global::Android.Support.V7.Widget.AppCompatRadioButton CreateInstitutionMySchoolChoice {
			get { return this.__layout_binding?.CreateInstitutionMySchoolChoice; }
		}

		public global::Android.Support.Design.Widget.TextInputLayout CreateInstitutionSchoolName {
			get { return this.__layout_binding?.CreateInstitutionSchoolName; }
		}

		public global::Android.Support.V7.Widget.AppCompatCheckBox CreateInstitutionNewClassChoice {
			get { return this.__layout_binding?.CreateInstitutionNewClassChoice; }
		}

		public global::Android.Support.Design.Widget.TextInputLayout CreateInstitutionClassName {
			get { return this.__layout_binding?.CreateInstitutionClassName; }
		}

		public global::Android.Support.V4.Widget.ContentLoadingProgressBar CreateInstitutionProgress {
			get { return this.__layout_binding?.CreateInstitutionProgress; }
		}
	}
}
#pragma warning restore 1591
