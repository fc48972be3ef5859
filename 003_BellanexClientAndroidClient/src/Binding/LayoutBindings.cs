/*
 * Declares one sealed LayoutBinding per Android layout, each built over either an Activity or a
 * View, with an optional handler for items that aren't found. Every widget is reached through a
 * read-only property that calls the inherited FindView with a fixed resource id and passes its own
 * private backing field by ref, so FindView can read and write that field on every call. No two
 * classes share fields, but they do share ids: session_preferences, UserInfo and GroupInfo pass
 * the same ids 2131296757 to 2131296764 for their session rows. Callers only construct a binding
 * and read its properties.
 */
using Android.App;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Xamarin.Android.Design;

namespace Binding
{
    /// <summary>
    /// Binds the tabbed screen's pager, divider and tab strip, whose ids 2131296767 to 2131296769
    /// run in the same order as the properties.
    /// </summary>
    internal sealed class Tabbed : LayoutBinding
    {
        /// <summary>
        /// Typed as the app's own ViewPager from Bellanex.Client.AndroidClient.Views, written in
        /// full because that namespace isn't imported.
        /// </summary>
        private Bellanex.Client.AndroidClient.Views.ViewPager __TabbedFragments;
        private View __TabbedDivider;
        private TabLayout __TabbedNavigation;

        /// <summary>
        /// With Conditional = true, Preserve tells the Xamarin.Android linker to keep this
        /// constructor only when the Tabbed type itself survives linking.
        /// </summary>
        [Preserve(Conditional = true)]
        public Tabbed(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        /// <summary>
        /// This overload differs from the Activity form only in the client type it hands to the
        /// base constructor, so a binding can sit on an inflated View.
        /// </summary>
        [Preserve(Conditional = true)]
        public Tabbed(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        /// <summary>
        /// Each read calls FindView again with the field by ref, so whether a lookup is repeated is
        /// decided inside FindView, not here.
        /// </summary>
        public Bellanex.Client.AndroidClient.Views.ViewPager TabbedFragments
            => FindView(2131296767, ref __TabbedFragments);

        public View TabbedDivider => FindView(2131296768, ref __TabbedDivider);

        public TabLayout TabbedNavigation => FindView(2131296769, ref __TabbedNavigation);
    }

    /// <summary>
    /// Binds the profile header. The icon's id 2131296770 is one lower than the nickname's
    /// 2131296771 even though the icon is declared last, so match each property by its id, not its
    /// position.
    /// </summary>
    internal sealed class user_profile : LayoutBinding
    {
        private AppCompatTextView __user_profile_nickname;
        private AppCompatTextView __user_profile_username;
        /// <summary>
        /// Typed as a FrameLayout, not an image view, so only FrameLayout members are reachable
        /// through this field.
        /// </summary>
        private FrameLayout __user_profile_icon;

        [Preserve(Conditional = true)]
        public user_profile(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public user_profile(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public AppCompatTextView user_profile_nickname => FindView(2131296771, ref __user_profile_nickname);

        /// <summary>
        /// Id 2131296772 is the highest in this class, one above the nickname.
        /// </summary>
        public AppCompatTextView user_profile_username => FindView(2131296772, ref __user_profile_username);

        public FrameLayout user_profile_icon => FindView(2131296770, ref __user_profile_icon);
    }

    /// <summary>
    /// Binds the group settings screen, using ids 2131296684 to 2131296697 with none skipped.
    /// </summary>
    internal sealed class GroupManagement : LayoutBinding
    {
        private CardView __GroupIconCard;
        private AppCompatImageView __GroupIconImage;
        private AppCompatTextView __GroupName;
        private AppCompatButton __ChangeGroupIconButton;
        private AppCompatButton __ChangeGroupNameButton;
        private AppCompatTextView __GroupDoNotDisturbTitle;
        private AppCompatTextView __GroupDoNotDisturbSubtitle;
        private SwitchCompat __GroupDoNotDisturbSwitch;
        private AppCompatButton __GroupDoNotDisturbTimeButton;
        private AppCompatTextView __GroupMuteTitle;
        private AppCompatTextView __GroupMuteSubtitle;
        /// <summary>
        /// Declared after the subtitle field, yet its id 2131296694 sits before the subtitle's
        /// 2131296695.
        /// </summary>
        private SwitchCompat __GroupMuteSwitch;
        private AppCompatTextView __GroupAdminNote;
        private AppCompatButton __GroupLeaveButton;

        /// <summary>
        /// Each constructor only forwards to LayoutBinding; no view is looked up until a property
        /// is read.
        /// </summary>
        [Preserve(Conditional = true)]
        public GroupManagement(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public GroupManagement(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public CardView GroupIconCard => FindView(2131296684, ref __GroupIconCard);

        public AppCompatImageView GroupIconImage => FindView(2131296685, ref __GroupIconImage);

        public AppCompatTextView GroupName => FindView(2131296686, ref __GroupName);

        public AppCompatButton ChangeGroupIconButton => FindView(2131296687, ref __ChangeGroupIconButton);

        public AppCompatButton ChangeGroupNameButton => FindView(2131296688, ref __ChangeGroupNameButton);

        public AppCompatTextView GroupDoNotDisturbTitle => FindView(2131296689, ref __GroupDoNotDisturbTitle);

        public AppCompatTextView GroupDoNotDisturbSubtitle => FindView(2131296690, ref __GroupDoNotDisturbSubtitle);

        /// <summary>
        /// The do-not-disturb row has a switch and a time button at consecutive ids 2131296691 and
        /// 2131296692, while the mute row has no time button.
        /// </summary>
        public SwitchCompat GroupDoNotDisturbSwitch => FindView(2131296691, ref __GroupDoNotDisturbSwitch);

        public AppCompatButton GroupDoNotDisturbTimeButton => FindView(2131296692, ref __GroupDoNotDisturbTimeButton);

        public AppCompatTextView GroupMuteTitle => FindView(2131296693, ref __GroupMuteTitle);

        /// <summary>
        /// Id 2131296695 is one above GroupMuteSwitch's 2131296694; this is the one pair in the
        /// class bound out of declaration order.
        /// </summary>
        public AppCompatTextView GroupMuteSubtitle => FindView(2131296695, ref __GroupMuteSubtitle);

        public SwitchCompat GroupMuteSwitch => FindView(2131296694, ref __GroupMuteSwitch);

        public AppCompatTextView GroupAdminNote => FindView(2131296696, ref __GroupAdminNote);

        /// <summary>
        /// The last id, 2131296697, belongs to the leave button.
        /// </summary>
        public AppCompatButton GroupLeaveButton => FindView(2131296697, ref __GroupLeaveButton);
    }

    /// <summary>
    /// Binds the per-session preferences block at ids 2131296756 to 2131296764, in declaration
    /// order.
    /// </summary>
    internal sealed class session_preferences : LayoutBinding
    {
        private AppCompatTextView __SessionPreferencesHeader;
        private AppCompatTextView __SessionDoNotDisturbTitle;
        private AppCompatTextView __SessionDoNotDisturbSubtitle;
        private SwitchCompat __SessionDoNotDisturbSwitch;
        private AppCompatButton __SessionAltNameButton;
        private AppCompatTextView __SessionShowSenderTitle;
        private AppCompatTextView __SessionShowSenderSubtitle;
        private SwitchCompat __SessionShowSenderSwitch;
        private AppCompatButton __SessionClearHistoryButton;

        /// <summary>
        /// Kept by the linker only if session_preferences is kept, like every other constructor
        /// marked this way.
        /// </summary>
        [Preserve(Conditional = true)]
        public session_preferences(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public session_preferences(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        /// <summary>
        /// The header's id 2131296756 is bound here and in UserInfo but not in GroupInfo.
        /// </summary>
        public AppCompatTextView SessionPreferencesHeader => FindView(2131296756, ref __SessionPreferencesHeader);

        public AppCompatTextView SessionDoNotDisturbTitle => FindView(2131296757, ref __SessionDoNotDisturbTitle);

        public AppCompatTextView SessionDoNotDisturbSubtitle => FindView(2131296758, ref __SessionDoNotDisturbSubtitle);

        /// <summary>
        /// This is the same id as UserInfo.SessionDoNotDisturbSwitch and
        /// GroupInfo.SessionDoNotDisturbSwitch, so changing it here alone leaves the other bindings
        /// on the old id.
        /// </summary>
        public SwitchCompat SessionDoNotDisturbSwitch => FindView(2131296759, ref __SessionDoNotDisturbSwitch);

        public AppCompatButton SessionAltNameButton => FindView(2131296760, ref __SessionAltNameButton);

        public AppCompatTextView SessionShowSenderTitle => FindView(2131296761, ref __SessionShowSenderTitle);

        public AppCompatTextView SessionShowSenderSubtitle => FindView(2131296762, ref __SessionShowSenderSubtitle);

        public SwitchCompat SessionShowSenderSwitch => FindView(2131296763, ref __SessionShowSenderSwitch);

        /// <summary>
        /// The clear-history button takes the last session id, 2131296764.
        /// </summary>
        public AppCompatButton SessionClearHistoryButton => FindView(2131296764, ref __SessionClearHistoryButton);
    }

    /// <summary>
    /// Binds a user's details (chat and friend availability texts with their buttons, and the user
    /// card), followed by all nine session_preferences views under the same ids.
    /// </summary>
    internal sealed class UserInfo : LayoutBinding
    {
        private AppCompatTextView __UserChatAvailable;
        private AppCompatButton __UserGoToChatButton;
        private AppCompatTextView __UserFriendAvailable;
        private AppCompatButton __UserAddToFriendButton;
        /// <summary>
        /// UserCard's id 2131296773 is below the chat and friend ids 2131296774 to 2131296777 even
        /// though it is declared after them.
        /// </summary>
        private CardView __UserCard;
        /// <summary>
        /// From here on the fields mirror session_preferences one for one. They are separate
        /// fields, so the two bindings share ids but not storage.
        /// </summary>
        private AppCompatTextView __SessionPreferencesHeader;
        private AppCompatTextView __SessionDoNotDisturbTitle;
        private AppCompatTextView __SessionDoNotDisturbSubtitle;
        private SwitchCompat __SessionDoNotDisturbSwitch;
        private AppCompatButton __SessionAltNameButton;
        private AppCompatTextView __SessionShowSenderTitle;
        private AppCompatTextView __SessionShowSenderSubtitle;
        private SwitchCompat __SessionShowSenderSwitch;
        private AppCompatButton __SessionClearHistoryButton;

        [Preserve(Conditional = true)]
        public UserInfo(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public UserInfo(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        /// <summary>
        /// Each availability text is paired with the button on the next id: chat at 2131296774 and
        /// 2131296775, friend at 2131296776 and 2131296777.
        /// </summary>
        public AppCompatTextView UserChatAvailable => FindView(2131296774, ref __UserChatAvailable);

        public AppCompatButton UserGoToChatButton => FindView(2131296775, ref __UserGoToChatButton);

        public AppCompatTextView UserFriendAvailable => FindView(2131296776, ref __UserFriendAvailable);

        public AppCompatButton UserAddToFriendButton => FindView(2131296777, ref __UserAddToFriendButton);

        public CardView UserCard => FindView(2131296773, ref __UserCard);

        /// <summary>
        /// Unlike GroupInfo, UserInfo keeps the session header at 2131296756.
        /// </summary>
        public AppCompatTextView SessionPreferencesHeader => FindView(2131296756, ref __SessionPreferencesHeader);

        public AppCompatTextView SessionDoNotDisturbTitle => FindView(2131296757, ref __SessionDoNotDisturbTitle);

        public AppCompatTextView SessionDoNotDisturbSubtitle => FindView(2131296758, ref __SessionDoNotDisturbSubtitle);

        public SwitchCompat SessionDoNotDisturbSwitch => FindView(2131296759, ref __SessionDoNotDisturbSwitch);

        public AppCompatButton SessionAltNameButton => FindView(2131296760, ref __SessionAltNameButton);

        public AppCompatTextView SessionShowSenderTitle => FindView(2131296761, ref __SessionShowSenderTitle);

        public AppCompatTextView SessionShowSenderSubtitle => FindView(2131296762, ref __SessionShowSenderSubtitle);

        public SwitchCompat SessionShowSenderSwitch => FindView(2131296763, ref __SessionShowSenderSwitch);

        /// <summary>
        /// This is the same id 2131296764 that session_preferences uses for its clear-history
        /// button.
        /// </summary>
        public AppCompatButton SessionClearHistoryButton => FindView(2131296764, ref __SessionClearHistoryButton);
    }

    /// <summary>
    /// Binds the single text editor of an edit dialog layout, at id 2131296471.
    /// </summary>
    internal sealed class alert_edit : LayoutBinding
    {
        private AppCompatEditText __dialog_editor;

        /// <summary>
        /// Building over an Activity looks views up from that Activity's content.
        /// </summary>
        [Preserve(Conditional = true)]
        public alert_edit(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public alert_edit(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        /// <summary>
        /// Returns an AppCompatEditText rather than a TextInputLayout, so its Text is read from
        /// this view directly, with no inner editor to fetch.
        /// </summary>
        public AppCompatEditText dialog_editor => FindView(2131296471, ref __dialog_editor);
    }

    /// <summary>
    /// Binds the account recovery form. Its ids range from 2131296428 to 2131296442, but not every
    /// id in that range is bound here.
    /// </summary>
    internal sealed class AccountRecovery : LayoutBinding
    {
        private AppCompatImageView __Banner;
        /// <summary>
        /// The three text inputs are TextInputLayout wrappers, so entered text belongs to the
        /// EditText inside each one, not to the layout returned by the property.
        /// </summary>
        private TextInputLayout __RecoveryUsername;
        private TextInputLayout __RecoveryCaptcha;
        /// <summary>
        /// The captcha image's id 2131296439 is above the two-factor input's 2131296438 even though
        /// it is declared first.
        /// </summary>
        private AppCompatImageView __RecoveryCaptchaImage;
        private TextInputLayout __RecoveryTFA;
        /// <summary>
        /// The SMS button's id 2131296441 is likewise above the password input's 2131296440,
        /// against declaration order.
        /// </summary>
        private AppCompatButton __RecoverySMSButton;
        private TextInputLayout __RecoveryPassword;
        private AppCompatButton __ResetButton;
        /// <summary>
        /// ContentLoadingProgressBar is named in full because Android.Support.V4.Widget is not
        /// among the using directives.
        /// </summary>
        private Android.Support.V4.Widget.ContentLoadingProgressBar __RecoveryProgress;
        private AppCompatButton __RegisterButton;
        private AppCompatButton __LoginButton;
        private AppCompatTextView __Copyright;

        /// <summary>
        /// Both constructors pass the optional not-found handler straight to the base; null is the
        /// default.
        /// </summary>
        [Preserve(Conditional = true)]
        public AccountRecovery(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public AccountRecovery(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public AppCompatImageView Banner => FindView(2131296428, ref __Banner);

        public TextInputLayout RecoveryUsername => FindView(2131296436, ref __RecoveryUsername);

        public TextInputLayout RecoveryCaptcha => FindView(2131296437, ref __RecoveryCaptcha);

        public AppCompatImageView RecoveryCaptchaImage => FindView(2131296439, ref __RecoveryCaptchaImage);

        public TextInputLayout RecoveryTFA => FindView(2131296438, ref __RecoveryTFA);

        public AppCompatButton RecoverySMSButton => FindView(2131296441, ref __RecoverySMSButton);

        public TextInputLayout RecoveryPassword => FindView(2131296440, ref __RecoveryPassword);

        /// <summary>
        /// ResetButton, RegisterButton and LoginButton use 2131296435, 2131296433 and 2131296431,
        /// all below the input ids, so buttons and inputs are not grouped by id.
        /// </summary>
        public AppCompatButton ResetButton => FindView(2131296435, ref __ResetButton);

        public Android.Support.V4.Widget.ContentLoadingProgressBar RecoveryProgress
            => FindView(2131296442, ref __RecoveryProgress);

        public AppCompatButton RegisterButton => FindView(2131296433, ref __RegisterButton);

        public AppCompatButton LoginButton => FindView(2131296431, ref __LoginButton);

        public AppCompatTextView Copyright => FindView(2131296434, ref __Copyright);
    }

    /// <summary>
    /// Binds the responses sheet for an announcement at consecutive ids 2131296503 to 2131296506.
    /// </summary>
    internal sealed class AnnouncementResponses : LayoutBinding
    {
        /// <summary>
        /// A plain View, so only base View members such as visibility and click listeners are
        /// reachable through it.
        /// </summary>
        private View __ResponsesBackground;
        private LinearLayout __ResponseSheet;
        private Android.Support.V4.Widget.ContentLoadingProgressBar __ResponseProgress;
        private AppCompatTextView __ResponsesBody;

        [Preserve(Conditional = true)]
        public AnnouncementResponses(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public AnnouncementResponses(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public View ResponsesBackground => FindView(2131296503, ref __ResponsesBackground);

        public LinearLayout ResponseSheet => FindView(2131296504, ref __ResponseSheet);

        /// <summary>
        /// This progress bar is the support-library ContentLoadingProgressBar, the same type the
        /// recovery and institution layouts bind.
        /// </summary>
        public Android.Support.V4.Widget.ContentLoadingProgressBar ResponseProgress
            => FindView(2131296505, ref __ResponseProgress);

        /// <summary>
        /// The body text takes the last id, 2131296506.
        /// </summary>
        public AppCompatTextView ResponsesBody => FindView(2131296506, ref __ResponsesBody);
    }

    /// <summary>
    /// Binding for creating a school or class: two radio choices for the school, its name, the
    /// class checkbox and name, and a progress bar.
    /// </summary>
    internal sealed class CreateInstitution : LayoutBinding
    {
        /// <summary>
        /// No RadioGroup is bound here, so this class offers no handle on the two school choices as
        /// a group, only on each button.
        /// </summary>
        private AppCompatRadioButton __CreateInstitutionNewSchoolChoice;
        private AppCompatRadioButton __CreateInstitutionMySchoolChoice;
        private TextInputLayout __CreateInstitutionSchoolName;
        /// <summary>
        /// The class choice is a checkbox, so its checked state is set on its own rather than
        /// through the school radio buttons.
        /// </summary>
        private AppCompatCheckBox __CreateInstitutionNewClassChoice;
        private TextInputLayout __CreateInstitutionClassName;
        private Android.Support.V4.Widget.ContentLoadingProgressBar __CreateInstitutionProgress;

        /// <summary>
        /// Each lookup is done by the base class against the Activity or View passed here.
        /// </summary>
        [Preserve(Conditional = true)]
        public CreateInstitution(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public CreateInstitution(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        /// <summary>
        /// Ids 2131296626 to 2131296631 follow declaration order.
        /// </summary>
        public AppCompatRadioButton CreateInstitutionNewSchoolChoice => FindView(2131296626, ref __CreateInstitutionNewSchoolChoice);

        public AppCompatRadioButton CreateInstitutionMySchoolChoice => FindView(2131296627, ref __CreateInstitutionMySchoolChoice);

        public TextInputLayout CreateInstitutionSchoolName => FindView(2131296628, ref __CreateInstitutionSchoolName);

        public AppCompatCheckBox CreateInstitutionNewClassChoice => FindView(2131296629, ref __CreateInstitutionNewClassChoice);

        public TextInputLayout CreateInstitutionClassName => FindView(2131296630, ref __CreateInstitutionClassName);

        /// <summary>
        /// The progress bar takes the last id, 2131296631.
        /// </summary>
        public Android.Support.V4.Widget.ContentLoadingProgressBar CreateInstitutionProgress => FindView(2131296631, ref __CreateInstitutionProgress);
    }

    /// <summary>
    /// Binding for the announcement editor: title, body, the receipt checkbox, then for push, SMS
    /// and voice a checkbox, a delay/date radio pair, a settings button and a review note.
    /// </summary>
    internal sealed class AnnouncementEditor : LayoutBinding
    {
        /// <summary>
        /// The title and body are at 2131296485 and 2131296486, and the receipt checkbox at
        /// 2131296487, followed by three channel blocks of five ids each.
        /// </summary>
        private TextInputLayout __AnnouncementTitle;
        private TextInputLayout __AnnouncementBody;
        private AppCompatCheckBox __ConfirmationCheckbox;
        /// <summary>
        /// The push block uses ids 2131296488 to 2131296492. The SMS and voice blocks repeat its
        /// pattern five ids higher each, so PushDelayButton 2131296489 pairs with SMSDelayButton
        /// 2131296494 and VoiceDelayButton 2131296499.
        /// </summary>
        private AppCompatCheckBox __PushCheckbox;
        private AppCompatRadioButton __PushDelayButton;
        private AppCompatRadioButton __PushDateButton;
        private AppCompatButton __PushSettingsButton;
        private AppCompatTextView __PushReviewNote;
        /// <summary>
        /// The SMS block spans 2131296493 to 2131296497.
        /// </summary>
        private AppCompatCheckBox __SMSCheckbox;
        private AppCompatRadioButton __SMSDelayButton;
        private AppCompatRadioButton __SMSDateButton;
        private AppCompatButton __SMSSettingsButton;
        private AppCompatTextView __SMSReviewNote;
        /// <summary>
        /// The voice block spans 2131296498 to 2131296502.
        /// </summary>
        private AppCompatCheckBox __VoiceCheckbox;
        private AppCompatRadioButton __VoiceDelayButton;
        private AppCompatRadioButton __VoiceDateButton;
        private AppCompatButton __VoiceSettingsButton;
        private AppCompatTextView __VoiceReviewNote;

        /// <summary>
        /// The Activity and View constructors reach the same properties; only the root passed to
        /// the base changes.
        /// </summary>
        [Preserve(Conditional = true)]
        public AnnouncementEditor(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public AnnouncementEditor(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public TextInputLayout AnnouncementTitle => FindView(2131296485, ref __AnnouncementTitle);

        public TextInputLayout AnnouncementBody => FindView(2131296486, ref __AnnouncementBody);

        public AppCompatCheckBox ConfirmationCheckbox => FindView(2131296487, ref __ConfirmationCheckbox);

        public AppCompatCheckBox PushCheckbox => FindView(2131296488, ref __PushCheckbox);

        /// <summary>
        /// Each delay and date pair is bound as two separate radio buttons with no group view, so
        /// reading one doesn't reveal the other's state.
        /// </summary>
        public AppCompatRadioButton PushDelayButton => FindView(2131296489, ref __PushDelayButton);

        public AppCompatRadioButton PushDateButton => FindView(2131296490, ref __PushDateButton);

        public AppCompatButton PushSettingsButton => FindView(2131296491, ref __PushSettingsButton);

        public AppCompatTextView PushReviewNote => FindView(2131296492, ref __PushReviewNote);

        /// <summary>
        /// The SMS checkbox id is five above PushCheckbox's 2131296488, following the block
        /// pattern.
        /// </summary>
        public AppCompatCheckBox SMSCheckbox => FindView(2131296493, ref __SMSCheckbox);

        public AppCompatRadioButton SMSDelayButton => FindView(2131296494, ref __SMSDelayButton);

        public AppCompatRadioButton SMSDateButton => FindView(2131296495, ref __SMSDateButton);

        public AppCompatButton SMSSettingsButton => FindView(2131296496, ref __SMSSettingsButton);

        public AppCompatTextView SMSReviewNote => FindView(2131296497, ref __SMSReviewNote);

        public AppCompatCheckBox VoiceCheckbox => FindView(2131296498, ref __VoiceCheckbox);

        public AppCompatRadioButton VoiceDelayButton => FindView(2131296499, ref __VoiceDelayButton);

        public AppCompatRadioButton VoiceDateButton => FindView(2131296500, ref __VoiceDateButton);

        public AppCompatButton VoiceSettingsButton => FindView(2131296501, ref __VoiceSettingsButton);

        /// <summary>
        /// The voice review note takes the editor's last id, 2131296502.
        /// </summary>
        public AppCompatTextView VoiceReviewNote => FindView(2131296502, ref __VoiceReviewNote);
    }

    /// <summary>
    /// Binding for creating a group: its name, the list of ways to invite, a note and the invitees.
    /// </summary>
    internal sealed class create_group : LayoutBinding
    {
        /// <summary>
        /// Ids 2131296622 to 2131296625 follow declaration order.
        /// </summary>
        private TextInputLayout __CreateGroupNameEditor;
        /// <summary>
        /// Both lists are RecyclerView instances. This binding sets no adapter or layout manager on
        /// them; it only looks them up.
        /// </summary>
        private RecyclerView __CreateGroupOptionsList;
        private AppCompatTextView __CreateGroupNote;
        private RecyclerView __CreateGroupInvitationsList;

        /// <summary>
        /// Only forwards to LayoutBinding, like every other constructor in this file.
        /// </summary>
        [Preserve(Conditional = true)]
        public create_group(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public create_group(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public TextInputLayout CreateGroupNameEditor => FindView(2131296622, ref __CreateGroupNameEditor);

        public RecyclerView CreateGroupOptionsList => FindView(2131296623, ref __CreateGroupOptionsList);

        public AppCompatTextView CreateGroupNote => FindView(2131296624, ref __CreateGroupNote);

        /// <summary>
        /// The invitations list takes the last id, 2131296625, right after the note.
        /// </summary>
        public RecyclerView CreateGroupInvitationsList => FindView(2131296625, ref __CreateGroupInvitationsList);
    }

    /// <summary>
    /// Binding for the dial pad. The digit ids are not in digit order.
    /// </summary>
    internal sealed class Dialer : LayoutBinding
    {
        /// <summary>
        /// The Scroller's id 2131296647 is the lowest here, and Two's 2131296648 comes right after
        /// it, ahead of Numbers at 2131296649.
        /// </summary>
        private ScrollView __Scroller;
        private AppCompatTextView __Numbers;
        private AppCompatButton __One;
        private AppCompatButton __Two;
        private AppCompatButton __Three;
        private AppCompatButton __Four;
        private AppCompatButton __Five;
        private AppCompatButton __Six;
        private AppCompatButton __Seven;
        private AppCompatButton __Eight;
        private AppCompatButton __Nine;
        private AppCompatButton __Zero;
        private AppCompatButton __Done;
        private AppCompatButton __Delete;

        /// <summary>
        /// Nothing in either Dialer constructor wires clicks or text; that is left to whoever reads
        /// the properties.
        /// </summary>
        [Preserve(Conditional = true)]
        public Dialer(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public Dialer(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public ScrollView Scroller => FindView(2131296647, ref __Scroller);

        /// <summary>
        /// Numbers is a plain AppCompatTextView at 2131296649.
        /// </summary>
        public AppCompatTextView Numbers => FindView(2131296649, ref __Numbers);

        /// <summary>
        /// One is 2131296650, Five 2131296651 and Three 2131296652, so read each digit's id from
        /// its own line.
        /// </summary>
        public AppCompatButton One => FindView(2131296650, ref __One);

        public AppCompatButton Two => FindView(2131296648, ref __Two);

        public AppCompatButton Three => FindView(2131296652, ref __Three);

        public AppCompatButton Four => FindView(2131296653, ref __Four);

        public AppCompatButton Five => FindView(2131296651, ref __Five);

        public AppCompatButton Six => FindView(2131296655, ref __Six);

        public AppCompatButton Seven => FindView(2131296656, ref __Seven);

        /// <summary>
        /// Eight's 2131296654 sits below Six's 2131296655 and Seven's 2131296656, and Zero's
        /// 2131296657 sits below Nine's 2131296658.
        /// </summary>
        public AppCompatButton Eight => FindView(2131296654, ref __Eight);

        public AppCompatButton Nine => FindView(2131296658, ref __Nine);

        public AppCompatButton Zero => FindView(2131296657, ref __Zero);

        /// <summary>
        /// Done and Delete take the two highest ids, 2131296659 and 2131296660, after all ten
        /// digits.
        /// </summary>
        public AppCompatButton Done => FindView(2131296659, ref __Done);

        public AppCompatButton Delete => FindView(2131296660, ref __Delete);
    }

    /// <summary>
    /// Binding for the group details screen: three buttons, then the session_preferences rows
    /// without their header (same ids as there).
    /// </summary>
    internal sealed class GroupInfo : LayoutBinding
    {
        /// <summary>
        /// The three navigation buttons use 2131296681 to 2131296683, directly below
        /// GroupManagement's first id, 2131296684.
        /// </summary>
        private AppCompatButton __GroupMembersButton;
        private AppCompatButton __GroupManagementButton;
        private AppCompatButton __GroupIdentityButton;
        /// <summary>
        /// These eight fields are separate from the like-named ones in session_preferences and
        /// UserInfo; only the ids passed to FindView are shared.
        /// </summary>
        private AppCompatTextView __SessionDoNotDisturbTitle;
        private AppCompatTextView __SessionDoNotDisturbSubtitle;
        private SwitchCompat __SessionDoNotDisturbSwitch;
        private AppCompatButton __SessionAltNameButton;
        private AppCompatTextView __SessionShowSenderTitle;
        private AppCompatTextView __SessionShowSenderSubtitle;
        private SwitchCompat __SessionShowSenderSwitch;
        private AppCompatButton __SessionClearHistoryButton;

        /// <summary>
        /// Like the other bindings, the constructor does no lookups itself.
        /// </summary>
        [Preserve(Conditional = true)]
        public GroupInfo(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        [Preserve(Conditional = true)]
        public GroupInfo(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
            : base(client, itemNotFoundHandler)
        {
        }

        public AppCompatButton GroupMembersButton => FindView(2131296681, ref __GroupMembersButton);

        public AppCompatButton GroupManagementButton => FindView(2131296682, ref __GroupManagementButton);

        public AppCompatButton GroupIdentityButton => FindView(2131296683, ref __GroupIdentityButton);

        /// <summary>
        /// Starts the shared session rows at 2131296757.
        /// </summary>
        public AppCompatTextView SessionDoNotDisturbTitle => FindView(2131296757, ref __SessionDoNotDisturbTitle);

        public AppCompatTextView SessionDoNotDisturbSubtitle => FindView(2131296758, ref __SessionDoNotDisturbSubtitle);

        public SwitchCompat SessionDoNotDisturbSwitch => FindView(2131296759, ref __SessionDoNotDisturbSwitch);

        public AppCompatButton SessionAltNameButton => FindView(2131296760, ref __SessionAltNameButton);

        public AppCompatTextView SessionShowSenderTitle => FindView(2131296761, ref __SessionShowSenderTitle);

        public AppCompatTextView SessionShowSenderSubtitle => FindView(2131296762, ref __SessionShowSenderSubtitle);

        public SwitchCompat SessionShowSenderSwitch => FindView(2131296763, ref __SessionShowSenderSwitch);

        /// <summary>
        /// This is the file's last binding, 2131296764, the same clear-history id that
        /// session_preferences and UserInfo use.
        /// </summary>
        public AppCompatButton SessionClearHistoryButton => FindView(2131296764, ref __SessionClearHistoryButton);
    }
}
