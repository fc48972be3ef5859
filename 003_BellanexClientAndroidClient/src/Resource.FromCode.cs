#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient {
	
	
	public partial class Resource {
		
		/// <summary>
		/// Entries and values of the NotificationIcon list preference in xml/root_preferences.
		/// </summary>
		public partial class Array {
			
			// aapt resource value: 0x7f0c0000
			public const int notification_icon_entries = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int notification_icon_values = 2131492865;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f060000
			public const int colorAccent = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int colorPrimary = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int preferences_background = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int primary_text = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int tealPrimary = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int textSecondary = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int theme_highlight_yellow = 2131099654;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020949
			public const int DefaultAnnouncementPicture = 2130839881;
			
			// aapt resource value: 0x7f02094a
			public const int DefaultAvatarProfile = 2130839882;
			
			// aapt resource value: 0x7f02094b
			public const int DefaultGroupPicture = 2130839883;
			
			// aapt resource value: 0x7f02094c
			public const int DefaultUserPicture = 2130839884;
			
			// aapt resource value: 0x7f02094d
			public const int NotificationPicture = 2130839885;
			
			// aapt resource value: 0x7f02094e
			public const int SystemPicture = 2130839886;
			
			// aapt resource value: 0x7f02094f
			public const int at = 2130839887;
			
			// aapt resource value: 0x7f020950
			public const int avd_contacts_white = 2130839888;
			
			// aapt resource value: 0x7f020951
			public const int avd_home_white = 2130839889;
			
			// aapt resource value: 0x7f020952
			public const int avd_user_white = 2130839890;
			
			// aapt resource value: 0x7f020953
			public const int book = 2130839891;
			
			// aapt resource value: 0x7f020954
			public const int card_overlay = 2130839892;
			
			// aapt resource value: 0x7f020955
			public const int dialog_question_100 = 2130839893;
			
			// aapt resource value: 0x7f020956
			public const int done = 2130839894;
			
			// aapt resource value: 0x7f020957
			public const int entypo_check = 2130839895;
			
			/// <summary>
			/// Icon of the announcements folder row; HomeFolder sets it by this literal value.
			/// </summary>
			// aapt resource value: 0x7f020948
			public const int folder_announcements = 2130839880;
			
			// aapt resource value: 0x7f020958
			public const int ic_add = 2130839896;
			
			// aapt resource value: 0x7f020959
			public const int ic_add_white_24dp = 2130839897;
			
			// aapt resource value: 0x7f02095a
			public const int ic_arrow_forward_white_24dp = 2130839898;
			
			// aapt resource value: 0x7f02095b
			public const int ic_check_white_24dp = 2130839899;
			
			// aapt resource value: 0x7f02095c
			public const int ic_dialog_warning = 2130839900;
			
			// aapt resource value: 0x7f02095d
			public const int ic_done = 2130839901;
			
			// aapt resource value: 0x7f02095e
			public const int ic_notify = 2130839902;
			
			// aapt resource value: 0x7f02095f
			public const int ic_notify_material = 2130839903;
			
			// aapt resource value: 0x7f020960
			public const int ic_person_add_white = 2130839904;
			
			// aapt resource value: 0x7f020961
			public const int ic_person_add_white_24dp = 2130839905;
			
			// aapt resource value: 0x7f020962
			public const int ic_replay_black_24dp = 2130839906;
			
			// aapt resource value: 0x7f020963
			public const int ic_school_white_24dp = 2130839907;
			
			// aapt resource value: 0x7f020964
			public const int ic_stat_notify = 2130839908;
			
			// aapt resource value: 0x7f020965
			public const int ic_tab_card = 2130839909;
			
			// aapt resource value: 0x7f020966
			public const int ic_tab_teacher = 2130839910;
			
			// aapt resource value: 0x7f020967
			public const int ic_thumb_placeholder = 2130839911;
			
			// aapt resource value: 0x7f020968
			public const int icon_action_chat = 2130839912;
			
			// aapt resource value: 0x7f020969
			public const int icon_menu_contacts = 2130839913;
			
			// aapt resource value: 0x7f02096a
			public const int icon_sort_pageup = 2130839914;
			
			// aapt resource value: 0x7f02096b
			public const int icons8_trash_can_48px = 2130839915;
			
			// aapt resource value: 0x7f02096c
			public const int message_badge_disabled_48px = 2130839916;
			
			// aapt resource value: 0x7f02096d
			public const int renvilin_spinner = 2130839917;
			
			// aapt resource value: 0x7f02096e
			public const int school = 2130839918;
			
			// aapt resource value: 0x7f02096f
			public const int tab_contacts = 2130839919;
			
			// aapt resource value: 0x7f020970
			public const int tab_conversations = 2130839920;
			
			// aapt resource value: 0x7f020971
			public const int user = 2130839921;
			
			// aapt resource value: 0x7f020972
			public const int user_single = 2130839922;
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f090218
			public const int GuidelineCenterV = 2131296792;
			
			// aapt resource value: 0x7f090219
			public const int LayoutRoot = 2131296793;
			
			// aapt resource value: 0x7f09021a
			public const int NameEditor = 2131296794;
			
			// aapt resource value: 0x7f09021b
			public const int ProfileEmail = 2131296795;
			
			// aapt resource value: 0x7f09021c
			public const int ProfileName = 2131296796;
			
			// aapt resource value: 0x7f09021d
			public const int ProfilePicture = 2131296797;
			
			// aapt resource value: 0x7f09021e
			public const int ProfilePlaceholder = 2131296798;
			
			// aapt resource value: 0x7f09021f
			public const int TabItem_Icon = 2131296799;
			
			// aapt resource value: 0x7f090220
			public const int TabItem_Name = 2131296800;
			
			// aapt resource value: 0x7f090221
			public const int captcha_editor = 2131296801;
			
			// aapt resource value: 0x7f090222
			public const int captcha_image = 2131296802;
			
			// aapt resource value: 0x7f090223
			public const int cellphone_editor = 2131296803;
			
			// aapt resource value: 0x7f090224
			public const int code_editor = 2131296804;
			
			// aapt resource value: 0x7f090225
			public const int expand_request_note_button = 2131296805;
			
			// aapt resource value: 0x7f090226
			public const int imgSenderAvatar = 2131296806;
			
			// aapt resource value: 0x7f090227
			public const int in_editor = 2131296807;
			
			// aapt resource value: 0x7f090228
			public const int layout_chatPanelRecyclerParent = 2131296808;
			
			// aapt resource value: 0x7f090229
			public const int list_recyclableGenericTable = 2131296809;
			
			// aapt resource value: 0x7f09022a
			public const int login_button = 2131296810;
			
			// aapt resource value: 0x7f09022b
			public const int nickname_editor = 2131296811;
			
			// aapt resource value: 0x7f09022c
			public const int password_editor = 2131296812;
			
			// aapt resource value: 0x7f09022d
			public const int progress_bar = 2131296813;
			
			// aapt resource value: 0x7f09022e
			public const int recover_button = 2131296814;
			
			// aapt resource value: 0x7f09022f
			public const int register_button = 2131296815;
			
			// aapt resource value: 0x7f090230
			public const int send_code_button = 2131296816;
			
			// aapt resource value: 0x7f090231
			public const int text_field = 2131296817;
			
			// aapt resource value: 0x7f090232
			public const int txtLastMessage = 2131296818;
			
			// aapt resource value: 0x7f090233
			public const int txtMessage = 2131296819;
			
			// aapt resource value: 0x7f090234
			public const int txtMessageTime = 2131296820;
			
			// aapt resource value: 0x7f090235
			public const int txtNotification = 2131296821;
			
			// aapt resource value: 0x7f090236
			public const int txtSenderName = 2131296822;
			
			// aapt resource value: 0x7f090237
			public const int view_announcement_body = 2131296823;
			
			// aapt resource value: 0x7f090238
			public const int view_announcement_replyButton = 2131296824;
			
			// aapt resource value: 0x7f090239
			public const int view_announcement_responsesButton = 2131296825;
			
			// aapt resource value: 0x7f09023a
			public const int view_announcement_title = 2131296826;
			
			// aapt resource value: 0x7f09023b
			public const int view_request_response_button = 2131296827;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f04009d
			public const int DashboardUserCell = 2130968733;
			
			// aapt resource value: 0x7f04009e
			public const int DialogEditName = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int GenericItem = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int MassCommunicationPreview = 2130968736;
			
			// aapt resource value: 0x7f0400a1
			public const int RecipientSelection = 2130968737;
			
			// aapt resource value: 0x7f0400a2
			public const int TabItem = 2130968738;
			
			// aapt resource value: 0x7f0400a3
			public const int TextField = 2130968739;
			
			// aapt resource value: 0x7f0400a4
			public const int activity_announcement_responses = 2130968740;
			
			// aapt resource value: 0x7f0400a5
			public const int activity_createannouncement = 2130968741;
			
			// aapt resource value: 0x7f0400bb
			public const int base_feed_info_item = 2130968763;
			
			// aapt resource value: 0x7f0400a6
			public const int chat_recycler_item_image = 2130968742;
			
			// aapt resource value: 0x7f0400a7
			public const int chat_recycler_item_image2 = 2130968743;
			
			// aapt resource value: 0x7f0400a8
			public const int chat_recycler_item_system = 2130968744;
			
			// aapt resource value: 0x7f0400a9
			public const int chat_recycler_item_text = 2130968745;
			
			// aapt resource value: 0x7f0400aa
			public const int chat_recycler_item_text2 = 2130968746;
			
			// aapt resource value: 0x7f0400ab
			public const int create_group = 2130968747;
			
			// aapt resource value: 0x7f0400ac
			public const int flexible_header = 2130968748;
			
			// aapt resource value: 0x7f0400ad
			public const int fragment_dashboard_home = 2130968749;
			
			// aapt resource value: 0x7f0400ae
			public const int fragment_dashboard_me = 2130968750;
			
			// aapt resource value: 0x7f0400af
			public const int generic_edittext = 2130968751;
			
			// aapt resource value: 0x7f0400b0
			public const int generic_flexitem_one = 2130968752;
			
			// aapt resource value: 0x7f0400b1
			public const int generic_recyclerview = 2130968753;
			
			// aapt resource value: 0x7f0400b2
			public const int generic_reloadable_table = 2130968754;
			
			// aapt resource value: 0x7f0400b3
			public const int group_recycler_row = 2130968755;
			
			// aapt resource value: 0x7f0400b4
			public const int home_recycler_item2 = 2130968756;
			
			// aapt resource value: 0x7f0400b5
			public const int listitem_designated_user = 2130968757;
			
			// aapt resource value: 0x7f0400b6
			public const int recyclable_generic_table = 2130968758;
			
			// aapt resource value: 0x7f0400b7
			public const int recycler_item_smash = 2130968759;
			
			// aapt resource value: 0x7f0400b8
			public const int sch_hierarchy = 2130968760;
			
			// aapt resource value: 0x7f0400b9
			public const int search_directory = 2130968761;
			
			// aapt resource value: 0x7f0400ba
			public const int view_announcement = 2130968762;
		}
		
		public partial class Mipmap {
			
			// aapt resource value: 0x7f030003
			public const int about = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int ic_launcher = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ic_launcher_round = 2130903045;
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0b01a2
			public const int AccountRecoveryActivity_SmsSuccess = 2131427746;
			
			// aapt resource value: 0x7f0b01a3
			public const int AccountRecoveryActivity_SmsSuccess_SendNow = 2131427747;
			
			// aapt resource value: 0x7f0b01a4
			public const int AccountRecoveryActivity_Success = 2131427748;
			
			// aapt resource value: 0x7f0b01a5
			public const int Cancel = 2131427749;
			
			// aapt resource value: 0x7f0b01a6
			public const int Contacts = 2131427750;
			
			// aapt resource value: 0x7f0b01a7
			public const int Conversations = 2131427751;
			
			// aapt resource value: 0x7f0b01a8
			public const int DbUnknownZhihui = 2131427752;
			
			// aapt resource value: 0x7f0b01a9
			public const int Done = 2131427753;
			
			// aapt resource value: 0x7f0b01aa
			public const int ErrorDetails_Retry = 2131427754;
			
			// aapt resource value: 0x7f0b01ab
			public const int Error_Internal = 2131427755;
			
			// aapt resource value: 0x7f0b01ac
			public const int Error_Missing = 2131427756;
			
			// aapt resource value: 0x7f0b01ad
			public const int Error_TooLong = 2131427757;
			
			// aapt resource value: 0x7f0b01ae
			public const int Error_TooShort = 2131427758;
			
			// aapt resource value: 0x7f0b01af
			public const int ExceptionUnrecoverable = 2131427759;
			
			// aapt resource value: 0x7f0b01b0
			public const int NewConversationTitle = 2131427760;
			
			// aapt resource value: 0x7f0b01b1
			public const int NewMessage = 2131427761;
			
			// aapt resource value: 0x7f0b01b2
			public const int NotificationChannelGroup = 2131427762;
			
			// aapt resource value: 0x7f0b01b3
			public const int NotificationChannelGroupDescription = 2131427763;
			
			// aapt resource value: 0x7f0b01b4
			public const int NotificationChannelP2P = 2131427764;
			
			// aapt resource value: 0x7f0b01b5
			public const int NotificationChannelP2PDescription = 2131427765;
			
			// aapt resource value: 0x7f0b01b6
			public const int NotificationChannelSystem = 2131427766;
			
			// aapt resource value: 0x7f0b01b7
			public const int NotificationChannelSystemDescription = 2131427767;
			
			// aapt resource value: 0x7f0b01b8
			public const int OK = 2131427768;
			
			// aapt resource value: 0x7f0b01b9
			public const int OpClearBadge = 2131427769;
			
			// aapt resource value: 0x7f0b01ba
			public const int OpDelete = 2131427770;
			
			// aapt resource value: 0x7f0b01bb
			public const int PermissionsAlert_Positive = 2131427771;
			
			// aapt resource value: 0x7f0b01bc
			public const int PermissionsAlert_Title = 2131427772;
			
			// aapt resource value: 0x7f0b01bd
			public const int PermissionsNeeded = 2131427773;
			
			// aapt resource value: 0x7f0b01be
			public const int PermissionsNeededTitle = 2131427774;
			
			// aapt resource value: 0x7f0b01bf
			public const int PermissionsNeededWhy = 2131427775;
			
			// aapt resource value: 0x7f0b01c0
			public const int PushUpdateFail = 2131427776;
			
			// aapt resource value: 0x7f0b01c1
			public const int ServerError = 2131427777;
			
			// aapt resource value: 0x7f0b01c2
			public const int ServerErrorMessage = 2131427778;
			
			// aapt resource value: 0x7f0b01c3
			public const int ShowRemarkName = 2131427779;
			
			// aapt resource value: 0x7f0b01c4
			public const int UnknownDefault = 2131427780;
			
			// aapt resource value: 0x7f0b01c5
			public const int UnknownFriendly = 2131427781;
			
			// aapt resource value: 0x7f0b01c6
			public const int UnkownName = 2131427782;
			
			// aapt resource value: 0x7f0b01c7
			public const int accept_text_phone = 2131427783;
			
			// aapt resource value: 0x7f0b01c8
			public const int account = 2131427784;
			
			// aapt resource value: 0x7f0b01c9
			public const int account_contacts = 2131427785;
			
			// aapt resource value: 0x7f0b01ca
			public const int activity_create_group_title = 2131427786;
			
			// aapt resource value: 0x7f0b01cb
			public const int add_members_error = 2131427787;
			
			// aapt resource value: 0x7f0b01cc
			public const int add_mobile_numbers = 2131427788;
			
			// aapt resource value: 0x7f0b01cd
			public const int add_mobile_numbers_hint = 2131427789;
			
			// aapt resource value: 0x7f0b01ce
			public const int announcement_notification_option_delay_time_error = 2131427790;
			
			// aapt resource value: 0x7f0b01cf
			public const int announcement_notification_option_time_delay_note = 2131427791;
			
			// aapt resource value: 0x7f0b01d0
			public const int announcement_notification_option_time_delay_note_voice = 2131427792;
			
			// aapt resource value: 0x7f0b01d1
			public const int announcement_notification_option_time_error = 2131427793;
			
			// aapt resource value: 0x7f0b01d2
			public const int announcement_notification_option_time_push_note = 2131427794;
			
			// aapt resource value: 0x7f0b01d3
			public const int button_add_to_friend = 2131427795;
			
			// aapt resource value: 0x7f0b01d4
			public const int button_announcement_acknowledge = 2131427796;
			
			// aapt resource value: 0x7f0b01d5
			public const int chatlist_prompt_errorOccurred = 2131427797;
			
			// aapt resource value: 0x7f0b01d6
			public const int classes_create = 2131427798;
			
			// aapt resource value: 0x7f0b01d7
			public const int client_err = 2131427799;
			
			// aapt resource value: 0x7f0b01d8
			public const int coming_soon = 2131427800;
			
			// aapt resource value: 0x7f0b01d9
			public const int connecting = 2131427801;
			
			// aapt resource value: 0x7f0b01da
			public const int continue_creation = 2131427802;
			
			// aapt resource value: 0x7f0b01db
			public const int create = 2131427803;
			
			// aapt resource value: 0x7f0b01dc
			public const int create_group = 2131427804;
			
			// aapt resource value: 0x7f0b01dd
			public const int create_group_require_hint = 2131427805;
			
			// aapt resource value: 0x7f0b01de
			public const int create_group_require_min = 2131427806;
			
			// aapt resource value: 0x7f0b01df
			public const int create_organization = 2131427807;
			
			// aapt resource value: 0x7f0b01e0
			public const int description_announcement = 2131427808;
			
			// aapt resource value: 0x7f0b01e1
			public const int description_announcement_response_required = 2131427809;
			
			// aapt resource value: 0x7f0b01e2
			public const int dialog_action_cancel = 2131427810;
			
			// aapt resource value: 0x7f0b01e3
			public const int dialog_action_logout = 2131427811;
			
			// aapt resource value: 0x7f0b01e4
			public const int dialog_action_okay = 2131427812;
			
			// aapt resource value: 0x7f0b01e5
			public const int dialog_friend_add_body_card = 2131427813;
			
			// aapt resource value: 0x7f0b01e6
			public const int dialog_friend_add_body_class = 2131427814;
			
			// aapt resource value: 0x7f0b01e7
			public const int dialog_friend_add_body_group = 2131427815;
			
			// aapt resource value: 0x7f0b01e8
			public const int dialog_friend_add_body_none = 2131427816;
			
			// aapt resource value: 0x7f0b01e9
			public const int dialog_message_logout = 2131427817;
			
			// aapt resource value: 0x7f0b01ea
			public const int dialog_message_restart_app = 2131427818;
			
			// aapt resource value: 0x7f0b01eb
			public const int dialog_no = 2131427819;
			
			// aapt resource value: 0x7f0b01ec
			public const int dialog_session_clear_message = 2131427820;
			
			// aapt resource value: 0x7f0b01ed
			public const int dialog_session_clear_title = 2131427821;
			
			// aapt resource value: 0x7f0b01ee
			public const int dialog_session_name_title = 2131427822;
			
			// aapt resource value: 0x7f0b01ef
			public const int dialog_title_error = 2131427823;
			
			// aapt resource value: 0x7f0b01f0
			public const int dialog_title_logged_out = 2131427824;
			
			// aapt resource value: 0x7f0b01f1
			public const int dialog_title_logout = 2131427825;
			
			// aapt resource value: 0x7f0b01f2
			public const int dialog_title_nickname = 2131427826;
			
			// aapt resource value: 0x7f0b01f3
			public const int dialog_wait = 2131427827;
			
			// aapt resource value: 0x7f0b01f4
			public const int dialog_yes = 2131427828;
			
			// aapt resource value: 0x7f0b01f5
			public const int dialpad = 2131427829;
			
			// aapt resource value: 0x7f0b01f6
			public const int directory_invalid_keyword = 2131427830;
			
			// aapt resource value: 0x7f0b01f7
			public const int directory_results_header = 2131427831;
			
			// aapt resource value: 0x7f0b01f8
			public const int enrollClass_prompt_message = 2131427832;
			
			// aapt resource value: 0x7f0b01f9
			public const int enrollClass_prompt_title = 2131427833;
			
			// aapt resource value: 0x7f0b01fa
			public const int enrollClass_prompt_yes = 2131427834;
			
			// aapt resource value: 0x7f0b01fb
			public const int enter_mobile_number = 2131427835;
			
			// aapt resource value: 0x7f0b01fc
			public const int error = 2131427836;
			
			// aapt resource value: 0x7f0b01fd
			public const int error_anncempty = 2131427837;
			
			// aapt resource value: 0x7f0b01fe
			public const int estimated_inviting_time_delay = 2131427838;
			
			// aapt resource value: 0x7f0b01ff
			public const int execute_problem_general = 2131427839;
			
			// aapt resource value: 0x7f0b0200
			public const int forced_logoff_message = 2131427840;
			
			// aapt resource value: 0x7f0b0201
			public const int forced_signed_off = 2131427841;
			
			// aapt resource value: 0x7f0b0202
			public const int generic_error = 2131427842;
			
			// aapt resource value: 0x7f0b0203
			public const int generic_recoverable_error = 2131427843;
			
			// aapt resource value: 0x7f0b0204
			public const int got_it = 2131427844;
			
			// aapt resource value: 0x7f0b0205
			public const int group_details = 2131427845;
			
			// aapt resource value: 0x7f0b0206
			public const int group_name_required = 2131427846;
			
			// aapt resource value: 0x7f0b0207
			public const int image_picker_library_title = 2131427847;
			
			// aapt resource value: 0x7f0b0208
			public const int info_account_registered = 2131427848;
			
			// aapt resource value: 0x7f0b0209
			public const int info_verif_sent = 2131427849;
			
			// aapt resource value: 0x7f0b020a
			public const int label_is_self = 2131427850;
			
			// aapt resource value: 0x7f0b020b
			public const int logging_on = 2131427851;
			
			// aapt resource value: 0x7f0b020c
			public const int mass_communication_announcement_review_notification_time = 2131427852;
			
			// aapt resource value: 0x7f0b020d
			public const int mass_communication_column_friend_request = 2131427853;
			
			// aapt resource value: 0x7f0b020e
			public const int mass_communication_header_contacts = 2131427854;
			
			// aapt resource value: 0x7f0b020f
			public const int mass_communication_option_request_numbers = 2131427855;
			
			// aapt resource value: 0x7f0b0210
			public const int mass_communication_option_send_message = 2131427856;
			
			// aapt resource value: 0x7f0b0211
			public const int menu_close = 2131427857;
			
			// aapt resource value: 0x7f0b0212
			public const int menu_post = 2131427858;
			
			// aapt resource value: 0x7f0b0213
			public const int new_contacts = 2131427859;
			
			// aapt resource value: 0x7f0b0214
			public const int nickname_required = 2131427860;
			
			// aapt resource value: 0x7f0b023e
			public const int nickname_too_long = 2131427902;
			
			// aapt resource value: 0x7f0b0215
			public const int offline = 2131427861;
			
			// aapt resource value: 0x7f0b0216
			public const int open = 2131427862;
			
			// aapt resource value: 0x7f0b0217
			public const int open_messenger_action = 2131427863;
			
			// aapt resource value: 0x7f0b0218
			public const int organization_created = 2131427864;
			
			// aapt resource value: 0x7f0b0219
			public const int password_too_long = 2131427865;
			
			// aapt resource value: 0x7f0b021a
			public const int password_too_short = 2131427866;
			
			// aapt resource value: 0x7f0b021b
			public const int placeholder_none = 2131427867;
			
			// aapt resource value: 0x7f0b021c
			public const int placeholder_username = 2131427868;
			
			// aapt resource value: 0x7f0b021d
			public const int please_wait = 2131427869;
			
			// aapt resource value: 0x7f0b021e
			public const int re_cancel = 2131427870;
			
			// aapt resource value: 0x7f0b021f
			public const int remove_member = 2131427871;
			
			// aapt resource value: 0x7f0b0220
			public const int remove_mobile = 2131427872;
			
			// aapt resource value: 0x7f0b0221
			public const int remove_person = 2131427873;
			
			// aapt resource value: 0x7f0b0222
			public const int removed_from_group = 2131427874;
			
			// aapt resource value: 0x7f0b0223
			public const int response_ack = 2131427875;
			
			// aapt resource value: 0x7f0b0224
			public const int response_agree = 2131427876;
			
			// aapt resource value: 0x7f0b0225
			public const int response_disagree = 2131427877;
			
			// aapt resource value: 0x7f0b0226
			public const int responses_placeholder = 2131427878;
			
			// aapt resource value: 0x7f0b0227
			public const int search_school = 2131427879;
			
			// aapt resource value: 0x7f0b0228
			public const int sending_announcement = 2131427880;
			
			// aapt resource value: 0x7f0b0229
			public const int session_change_identity_title = 2131427881;
			
			// aapt resource value: 0x7f0b022a
			public const int session_delete = 2131427882;
			
			// aapt resource value: 0x7f0b022b
			public const int session_delete_question = 2131427883;
			
			// aapt resource value: 0x7f0b022c
			public const int session_deleted_feedback = 2131427884;
			
			// aapt resource value: 0x7f0b022d
			public const int settings_open = 2131427885;
			
			// aapt resource value: 0x7f0b022e
			public const int settings_require = 2131427886;
			
			// aapt resource value: 0x7f0b022f
			public const int snackbar_contact_add = 2131427887;
			
			// aapt resource value: 0x7f0b0230
			public const int snackbar_error_cannot_choose_more_than_1_image = 2131427888;
			
			// aapt resource value: 0x7f0b0231
			public const int snackbar_error_generic = 2131427889;
			
			// aapt resource value: 0x7f0b0232
			public const int snackbar_sorry = 2131427890;
			
			// aapt resource value: 0x7f0b0233
			public const int something_went_wrong = 2131427891;
			
			// aapt resource value: 0x7f0b0234
			public const int status_cannot_connect = 2131427892;
			
			// aapt resource value: 0x7f0b0235
			public const int system_contacts = 2131427893;
			
			// aapt resource value: 0x7f0b0236
			public const int tabbed_schools_classes_label = 2131427894;
			
			// aapt resource value: 0x7f0b0237
			public const int tabbed_schools_teachers_label = 2131427895;
			
			// aapt resource value: 0x7f0b0238
			public const int teachers_add = 2131427896;
			
			// aapt resource value: 0x7f0b0239
			public const int title_home = 2131427897;
			
			// aapt resource value: 0x7f0b023a
			public const int toast_contact_session_clear = 2131427898;
			
			// aapt resource value: 0x7f0b023b
			public const int unknown_school = 2131427899;
			
			// aapt resource value: 0x7f0b023c
			public const int waiting_for_class_server = 2131427900;
			
			// aapt resource value: 0x7f0b023d
			public const int waiting_for_user_server = 2131427901;
		}
		
		public partial class Style {
			
			/// <summary>
			/// Theme CreateGroup passes to the contact picker as EXTRA_THEME, by this literal value.
			/// </summary>
			// aapt resource value: 0x7f0a01d1
			public const int ContactPickerTheme = 2131362257;
		}
		
		/// <summary>
		/// The attribute arrays that the static constructor in Utils/RENVILIN.Client.AndroidClient.cs
		/// assigns.
		/// </summary>
		public partial class Styleable {
			
			public static int[] AbsRecyclerViewFastScroller;
			
			public static int[] AbsSectionIndicator;
			
			public static int[] ActionBar;
			
			public static int[] ActionBarLayout;
			
			public static int[] ActionMenuItemView;
			
			public static int[] ActionMode;
			
			public static int[] ActivityChooserView;
			
			public static int[] AlertDialog;
			
			public static int[] AppBarLayout;
			
			public static int[] AppBarLayoutStates;
			
			public static int[] AppBarLayout_Layout;
			
			public static int[] AppCompatImageView;
			
			public static int[] AppCompatSeekBar;
			
			public static int[] AppCompatTextHelper;
			
			public static int[] AppCompatTextView;
			
			public static int[] AppCompatTheme;
			
			public static int[] BSP_NumberPadTimePicker;
			
			public static int[] BackgroundStyle;
			
			public static int[] BottomNavigationView;
			
			public static int[] BottomSheetBehavior_Layout;
			
			public static int[] ButtonBarLayout;
			
			public static int[] CardView;
			
			public static int[] CheckBox;
			
			public static int[] CheckBoxPreference;
			
			public static int[] CollapsingToolbarLayout;
			
			public static int[] CollapsingToolbarLayout_Layout;
			
			public static int[] ColorStateListItem;
			
			public static int[] CompoundButton;
			
			public static int[] ConstraintLayout_Layout;
			
			public static int[] ConstraintLayout_placeholder;
			
			public static int[] ConstraintSet;
			
			public static int[] ContactPicker;
			
			public static int[] CoordinatorLayout;
			
			public static int[] CoordinatorLayout_Layout;
			
			public static int[] DesignTheme;
			
			public static int[] DialogPreference;
			
			public static int[] DrawerArrowToggle;
			
			public static int[] FastScroller;
			
			public static int[] FloatingActionButton;
			
			public static int[] FloatingActionButton_Behavior_Layout;
			
			public static int[] FontFamily;
			
			public static int[] FontFamilyFont;
			
			public static int[] ForegroundLinearLayout;
			
			public static int[] GridLayout;
			
			public static int[] GridLayout_Layout;
			
			public static int[] LinearConstraintLayout;
			
			public static int[] LinearLayoutCompat;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public static int[] ListPopupWindow;
			
			public static int[] ListPreference;
			
			public static int[] MenuGroup;
			
			public static int[] MenuItem;
			
			public static int[] MenuView;
			
			public static int[] MultiSelectListPreference;
			
			public static int[] NavigationView;
			
			public static int[] PopupWindow;
			
			public static int[] PopupWindowBackgroundState;
			
			public static int[] Preference;
			
			public static int[] PreferenceFragment;
			
			public static int[] PreferenceFragmentCompat;
			
			public static int[] PreferenceGroup;
			
			public static int[] PreferenceImageView;
			
			public static int[] PreferenceTheme;
			
			public static int[] RecycleListView;
			
			public static int[] RecyclerView;
			
			public static int[] ScrimInsetsFrameLayout;
			
			public static int[] ScrollingViewBehavior_Layout;
			
			public static int[] SearchView;
			
			public static int[] SectionTitleIndicator;
			
			public static int[] SeekBarPreference;
			
			public static int[] SnackbarLayout;
			
			public static int[] Spinner;
			
			public static int[] SubsamplingScaleImageView;
			
			public static int[] SwitchCompat;
			
			public static int[] SwitchPreference;
			
			public static int[] SwitchPreferenceCompat;
			
			public static int[] TabItem;
			
			public static int[] TabLayout;
			
			public static int[] TextAppearance;
			
			public static int[] TextInputLayout;
			
			public static int[] Toolbar;
			
			public static int[] TwentyFourHourGridItem;
			
			public static int[] View;
			
			public static int[] ViewBackgroundHelper;
			
			public static int[] ViewStubCompat;
			
			public static int[] emoji;
		}
	}
}
#pragma warning restore 1591
