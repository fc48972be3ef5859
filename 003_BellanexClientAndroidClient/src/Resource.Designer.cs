#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient {
	
	
	/// <summary>
	///  Application resources definition
	/// </summary>
	public partial class Resource {
		
		public partial class Drawable {
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f09004d
			public const int ALT = 2131296333;
			
			// aapt resource value: 0x7f0900e6
			public const int AnnouncementBody = 2131296486;
			
			// aapt resource value: 0x7f0900e5
			public const int AnnouncementTitle = 2131296485;
			
			// aapt resource value: 0x7f0900ac
			public const int Banner = 2131296428;
			
			// aapt resource value: 0x7f09004e
			public const int CTRL = 2131296334;
			
			// aapt resource value: 0x7f0901af
			public const int ChangeGroupIconButton = 2131296687;
			
			// aapt resource value: 0x7f0901b0
			public const int ChangeGroupNameButton = 2131296688;
			
			// aapt resource value: 0x7f090161
			public const int ChatAnnouncement = 2131296609;
			
			// aapt resource value: 0x7f090162
			public const int ChatBlockedNote = 2131296610;
			
			// aapt resource value: 0x7f090160
			public const int ChatGuideline = 2131296608;
			
			// aapt resource value: 0x7f09015e
			public const int ChatMessages = 2131296606;
			
			// aapt resource value: 0x7f09015f
			public const int ChatReplyBar = 2131296607;
			
			// aapt resource value: 0x7f0900e7
			public const int ConfirmationCheckbox = 2131296487;
			
			// aapt resource value: 0x7f0900b2
			public const int Copyright = 2131296434;
			
			// aapt resource value: 0x7f090171
			public const int CreateGroupInvitationsList = 2131296625;
			
			// aapt resource value: 0x7f09016e
			public const int CreateGroupNameEditor = 2131296622;
			
			// aapt resource value: 0x7f090170
			public const int CreateGroupNote = 2131296624;
			
			// aapt resource value: 0x7f09016f
			public const int CreateGroupOptionsList = 2131296623;
			
			// aapt resource value: 0x7f090176
			public const int CreateInstitutionClassName = 2131296630;
			
			// aapt resource value: 0x7f090173
			public const int CreateInstitutionMySchoolChoice = 2131296627;
			
			// aapt resource value: 0x7f090175
			public const int CreateInstitutionNewClassChoice = 2131296629;
			
			// aapt resource value: 0x7f090172
			public const int CreateInstitutionNewSchoolChoice = 2131296626;
			
			// aapt resource value: 0x7f090177
			public const int CreateInstitutionProgress = 2131296631;
			
			// aapt resource value: 0x7f090174
			public const int CreateInstitutionSchoolName = 2131296628;
			
			// aapt resource value: 0x7f090194
			public const int Delete = 2131296660;
			
			// aapt resource value: 0x7f090193
			public const int Done = 2131296659;
			
			// aapt resource value: 0x7f09018e
			public const int Eight = 2131296654;
			
			// aapt resource value: 0x7f09004f
			public const int FUNCTION = 2131296335;
			
			// aapt resource value: 0x7f09018b
			public const int Five = 2131296651;
			
			// aapt resource value: 0x7f09018d
			public const int Four = 2131296653;
			
			// aapt resource value: 0x7f0901b8
			public const int GroupAdminNote = 2131296696;
			
			// aapt resource value: 0x7f0901b2
			public const int GroupDoNotDisturbSubtitle = 2131296690;
			
			// aapt resource value: 0x7f0901b3
			public const int GroupDoNotDisturbSwitch = 2131296691;
			
			// aapt resource value: 0x7f0901b4
			public const int GroupDoNotDisturbTimeButton = 2131296692;
			
			// aapt resource value: 0x7f0901b1
			public const int GroupDoNotDisturbTitle = 2131296689;
			
			// aapt resource value: 0x7f0901ac
			public const int GroupIconCard = 2131296684;
			
			// aapt resource value: 0x7f0901ad
			public const int GroupIconImage = 2131296685;
			
			// aapt resource value: 0x7f0901ab
			public const int GroupIdentityButton = 2131296683;
			
			// aapt resource value: 0x7f0901b9
			public const int GroupLeaveButton = 2131296697;
			
			// aapt resource value: 0x7f0901aa
			public const int GroupManagementButton = 2131296682;
			
			// aapt resource value: 0x7f0901a9
			public const int GroupMembersButton = 2131296681;
			
			// aapt resource value: 0x7f0901b7
			public const int GroupMuteSubtitle = 2131296695;
			
			// aapt resource value: 0x7f0901b6
			public const int GroupMuteSwitch = 2131296694;
			
			// aapt resource value: 0x7f0901b5
			public const int GroupMuteTitle = 2131296693;
			
			// aapt resource value: 0x7f0901ae
			public const int GroupName = 2131296686;
			
			// aapt resource value: 0x7f0900af
			public const int LoginButton = 2131296431;
			
			// aapt resource value: 0x7f0900ae
			public const int LoginPassword = 2131296430;
			
			// aapt resource value: 0x7f0900b0
			public const int LoginProgress = 2131296432;
			
			// aapt resource value: 0x7f0900ad
			public const int LoginUsername = 2131296429;
			
			// aapt resource value: 0x7f090050
			public const int META = 2131296336;
			
			// aapt resource value: 0x7f0901c5
			public const int MeAppPreferencesButton = 2131296709;
			
			// aapt resource value: 0x7f0901c2
			public const int MeCard = 2131296706;
			
			// aapt resource value: 0x7f0901c4
			public const int MeEditNicknameButton = 2131296708;
			
			// aapt resource value: 0x7f0901c6
			public const int MeLogoutButton = 2131296710;
			
			// aapt resource value: 0x7f0901c3
			public const int MeUploadPictureButton = 2131296707;
			
			// aapt resource value: 0x7f090192
			public const int Nine = 2131296658;
			
			// aapt resource value: 0x7f090189
			public const int Numbers = 2131296649;
			
			// aapt resource value: 0x7f09018a
			public const int One = 2131296650;
			
			// aapt resource value: 0x7f090186
			public const int Prompt = 2131296646;
			
			// aapt resource value: 0x7f0900e8
			public const int PushCheckbox = 2131296488;
			
			// aapt resource value: 0x7f0900ea
			public const int PushDateButton = 2131296490;
			
			// aapt resource value: 0x7f0900e9
			public const int PushDelayButton = 2131296489;
			
			// aapt resource value: 0x7f0900ec
			public const int PushReviewNote = 2131296492;
			
			// aapt resource value: 0x7f0900eb
			public const int PushSettingsButton = 2131296491;
			
			// aapt resource value: 0x7f0900b5
			public const int RecoveryCaptcha = 2131296437;
			
			// aapt resource value: 0x7f0900b7
			public const int RecoveryCaptchaImage = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int RecoveryPassword = 2131296440;
			
			// aapt resource value: 0x7f0900ba
			public const int RecoveryProgress = 2131296442;
			
			// aapt resource value: 0x7f0900b9
			public const int RecoverySMSButton = 2131296441;
			
			// aapt resource value: 0x7f0900b6
			public const int RecoveryTFA = 2131296438;
			
			// aapt resource value: 0x7f0900b4
			public const int RecoveryUsername = 2131296436;
			
			// aapt resource value: 0x7f0900b1
			public const int RegisterButton = 2131296433;
			
			// aapt resource value: 0x7f0901a7
			public const int ReloadableRefresher = 2131296679;
			
			// aapt resource value: 0x7f0901a8
			public const int ReloadableTable = 2131296680;
			
			// aapt resource value: 0x7f0901ee
			public const int ReplyAddEmoji = 2131296750;
			
			// aapt resource value: 0x7f0901ec
			public const int ReplyEditor = 2131296748;
			
			// aapt resource value: 0x7f0901eb
			public const int ReplyPostAnnouncement = 2131296747;
			
			// aapt resource value: 0x7f0901ed
			public const int ReplySend = 2131296749;
			
			// aapt resource value: 0x7f0900b3
			public const int ResetButton = 2131296435;
			
			// aapt resource value: 0x7f0900f9
			public const int ResponseProgress = 2131296505;
			
			// aapt resource value: 0x7f0900f8
			public const int ResponseSheet = 2131296504;
			
			// aapt resource value: 0x7f0900f7
			public const int ResponsesBackground = 2131296503;
			
			// aapt resource value: 0x7f0900fa
			public const int ResponsesBody = 2131296506;
			
			// aapt resource value: 0x7f090051
			public const int SHIFT = 2131296337;
			
			// aapt resource value: 0x7f0900ed
			public const int SMSCheckbox = 2131296493;
			
			// aapt resource value: 0x7f0900ef
			public const int SMSDateButton = 2131296495;
			
			// aapt resource value: 0x7f0900ee
			public const int SMSDelayButton = 2131296494;
			
			// aapt resource value: 0x7f0900f1
			public const int SMSReviewNote = 2131296497;
			
			// aapt resource value: 0x7f0900f0
			public const int SMSSettingsButton = 2131296496;
			
			// aapt resource value: 0x7f090052
			public const int SYM = 2131296338;
			
			// aapt resource value: 0x7f090187
			public const int Scroller = 2131296647;
			
			// aapt resource value: 0x7f0901ef
			public const int SearchKeyword = 2131296751;
			
			// aapt resource value: 0x7f0901f0
			public const int SearchResultHeader = 2131296752;
			
			// aapt resource value: 0x7f0901f1
			public const int SearchResults = 2131296753;
			
			// aapt resource value: 0x7f0901f8
			public const int SessionAltNameButton = 2131296760;
			
			// aapt resource value: 0x7f0901fc
			public const int SessionClearHistoryButton = 2131296764;
			
			// aapt resource value: 0x7f0901f6
			public const int SessionDoNotDisturbSubtitle = 2131296758;
			
			// aapt resource value: 0x7f0901f7
			public const int SessionDoNotDisturbSwitch = 2131296759;
			
			// aapt resource value: 0x7f0901f5
			public const int SessionDoNotDisturbTitle = 2131296757;
			
			// aapt resource value: 0x7f0901f4
			public const int SessionPreferencesHeader = 2131296756;
			
			// aapt resource value: 0x7f0901fa
			public const int SessionShowSenderSubtitle = 2131296762;
			
			// aapt resource value: 0x7f0901fb
			public const int SessionShowSenderSwitch = 2131296763;
			
			// aapt resource value: 0x7f0901f9
			public const int SessionShowSenderTitle = 2131296761;
			
			// aapt resource value: 0x7f090190
			public const int Seven = 2131296656;
			
			// aapt resource value: 0x7f09018f
			public const int Six = 2131296655;
			
			// aapt resource value: 0x7f090200
			public const int TabbedDivider = 2131296768;
			
			// aapt resource value: 0x7f0901ff
			public const int TabbedFragments = 2131296767;
			
			// aapt resource value: 0x7f090201
			public const int TabbedNavigation = 2131296769;
			
			// aapt resource value: 0x7f09018c
			public const int Three = 2131296652;
			
			// aapt resource value: 0x7f090188
			public const int Two = 2131296648;
			
			// aapt resource value: 0x7f090209
			public const int UserAddToFriendButton = 2131296777;
			
			// aapt resource value: 0x7f090205
			public const int UserCard = 2131296773;
			
			// aapt resource value: 0x7f090206
			public const int UserChatAvailable = 2131296774;
			
			// aapt resource value: 0x7f090208
			public const int UserFriendAvailable = 2131296776;
			
			// aapt resource value: 0x7f090207
			public const int UserGoToChatButton = 2131296775;
			
			// aapt resource value: 0x7f0900f2
			public const int VoiceCheckbox = 2131296498;
			
			// aapt resource value: 0x7f0900f4
			public const int VoiceDateButton = 2131296500;
			
			// aapt resource value: 0x7f0900f3
			public const int VoiceDelayButton = 2131296499;
			
			// aapt resource value: 0x7f0900f6
			public const int VoiceReviewNote = 2131296502;
			
			// aapt resource value: 0x7f0900f5
			public const int VoiceSettingsButton = 2131296501;
			
			// aapt resource value: 0x7f090191
			public const int Zero = 2131296657;
			
			// aapt resource value: 0x7f0901cb
			public const int action0 = 2131296715;
			
			// aapt resource value: 0x7f09009d
			public const int action_bar = 2131296413;
			
			// aapt resource value: 0x7f090001
			public const int action_bar_activity_content = 2131296257;
			
			// aapt resource value: 0x7f09009c
			public const int action_bar_container = 2131296412;
			
			// aapt resource value: 0x7f090098
			public const int action_bar_root = 2131296408;
			
			// aapt resource value: 0x7f090002
			public const int action_bar_spinner = 2131296258;
			
			// aapt resource value: 0x7f09007c
			public const int action_bar_subtitle = 2131296380;
			
			// aapt resource value: 0x7f09007b
			public const int action_bar_title = 2131296379;
			
			// aapt resource value: 0x7f09020f
			public const int action_check_all = 2131296783;
			
			// aapt resource value: 0x7f0901c8
			public const int action_container = 2131296712;
			
			// aapt resource value: 0x7f09009e
			public const int action_context_bar = 2131296414;
			
			// aapt resource value: 0x7f0901cf
			public const int action_divider = 2131296719;
			
			// aapt resource value: 0x7f090210
			public const int action_done = 2131296784;
			
			// aapt resource value: 0x7f0901c9
			public const int action_image = 2131296713;
			
			// aapt resource value: 0x7f090003
			public const int action_menu_divider = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int action_menu_presenter = 2131296260;
			
			// aapt resource value: 0x7f09009a
			public const int action_mode_bar = 2131296410;
			
			// aapt resource value: 0x7f090099
			public const int action_mode_bar_stub = 2131296409;
			
			// aapt resource value: 0x7f09007d
			public const int action_mode_close_button = 2131296381;
			
			// aapt resource value: 0x7f09020e
			public const int action_search = 2131296782;
			
			// aapt resource value: 0x7f0901ca
			public const int action_text = 2131296714;
			
			// aapt resource value: 0x7f0901d8
			public const int actions = 2131296728;
			
			// aapt resource value: 0x7f09007e
			public const int activity_chooser_view_content = 2131296382;
			
			// aapt resource value: 0x7f090043
			public const int @add = 2131296323;
			
			// aapt resource value: 0x7f090075
			public const int adjacent = 2131296373;
			
			// aapt resource value: 0x7f0900d5
			public const int album_name = 2131296469;
			
			// aapt resource value: 0x7f090076
			public const int alert = 2131296374;
			
			// aapt resource value: 0x7f090091
			public const int alertTitle = 2131296401;
			
			// aapt resource value: 0x7f090029
			public const int alignBounds = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int alignMargins = 2131296298;
			
			// aapt resource value: 0x7f090060
			public const int all = 2131296352;
			
			// aapt resource value: 0x7f090053
			public const int always = 2131296339;
			
			// aapt resource value: 0x7f0900da
			public const int annc_board_card = 2131296474;
			
			// aapt resource value: 0x7f0900dd
			public const int annc_board_content = 2131296477;
			
			// aapt resource value: 0x7f0900db
			public const int annc_board_reply = 2131296475;
			
			// aapt resource value: 0x7f0900d8
			public const int annc_board_responses = 2131296472;
			
			// aapt resource value: 0x7f0900d9
			public const int annc_board_show = 2131296473;
			
			// aapt resource value: 0x7f0900dc
			public const int annc_board_title = 2131296476;
			
			// aapt resource value: 0x7f090071
			public const int @async = 2131296369;
			
			// aapt resource value: 0x7f09005d
			public const int auto = 2131296349;
			
			// aapt resource value: 0x7f0900bb
			public const int banner = 2131296443;
			
			// aapt resource value: 0x7f09006c
			public const int barrier = 2131296364;
			
			// aapt resource value: 0x7f09004b
			public const int beginning = 2131296331;
			
			// aapt resource value: 0x7f090072
			public const int blocking = 2131296370;
			
			// aapt resource value: 0x7f09002b
			public const int bottom = 2131296299;
			
			// aapt resource value: 0x7f090077
			public const int bottomSheet = 2131296375;
			
			// aapt resource value: 0x7f090155
			public const int bsp_am_label = 2131296597;
			
			// aapt resource value: 0x7f090153
			public const int bsp_ampm_hitspace = 2131296595;
			
			// aapt resource value: 0x7f090154
			public const int bsp_ampm_toggles = 2131296596;
			
			// aapt resource value: 0x7f09010c
			public const int bsp_animator = 2131296524;
			
			// aapt resource value: 0x7f090123
			public const int bsp_backspace = 2131296547;
			
			// aapt resource value: 0x7f090101
			public const int bsp_cancel = 2131296513;
			
			// aapt resource value: 0x7f09014d
			public const int bsp_center_view = 2131296589;
			
			// aapt resource value: 0x7f09010a
			public const int bsp_date_picker_first_textview = 2131296522;
			
			// aapt resource value: 0x7f090103
			public const int bsp_date_picker_header = 2131296515;
			
			// aapt resource value: 0x7f090109
			public const int bsp_date_picker_month_day_year = 2131296521;
			
			// aapt resource value: 0x7f09010b
			public const int bsp_date_picker_second_textview = 2131296523;
			
			// aapt resource value: 0x7f090100
			public const int bsp_day_picker_selected_date_layout = 2131296512;
			
			// aapt resource value: 0x7f09014a
			public const int bsp_dec_min = 2131296586;
			
			// aapt resource value: 0x7f090124
			public const int bsp_divider = 2131296548;
			
			// aapt resource value: 0x7f090102
			public const int bsp_done = 2131296514;
			
			// aapt resource value: 0x7f09015c
			public const int bsp_done_button = 2131296604;
			
			// aapt resource value: 0x7f090112
			public const int bsp_fab = 2131296530;
			
			// aapt resource value: 0x7f090159
			public const int bsp_half_day_toggle_1 = 2131296601;
			
			// aapt resource value: 0x7f09015a
			public const int bsp_half_day_toggle_2 = 2131296602;
			
			// aapt resource value: 0x7f090158
			public const int bsp_half_day_toggles = 2131296600;
			
			// aapt resource value: 0x7f090157
			public const int bsp_half_days_hitspace = 2131296599;
			
			// aapt resource value: 0x7f09011f
			public const int bsp_header = 2131296543;
			
			// aapt resource value: 0x7f090132
			public const int bsp_hour_0_12 = 2131296562;
			
			// aapt resource value: 0x7f090126
			public const int bsp_hour_1 = 2131296550;
			
			// aapt resource value: 0x7f09012f
			public const int bsp_hour_10 = 2131296559;
			
			// aapt resource value: 0x7f09013c
			public const int bsp_hour_10_22 = 2131296572;
			
			// aapt resource value: 0x7f090130
			public const int bsp_hour_11 = 2131296560;
			
			// aapt resource value: 0x7f09013d
			public const int bsp_hour_11_23 = 2131296573;
			
			// aapt resource value: 0x7f090131
			public const int bsp_hour_12 = 2131296561;
			
			// aapt resource value: 0x7f090133
			public const int bsp_hour_1_13 = 2131296563;
			
			// aapt resource value: 0x7f090127
			public const int bsp_hour_2 = 2131296551;
			
			// aapt resource value: 0x7f090135
			public const int bsp_hour_2_14 = 2131296565;
			
			// aapt resource value: 0x7f090129
			public const int bsp_hour_3 = 2131296553;
			
			// aapt resource value: 0x7f090134
			public const int bsp_hour_3_15 = 2131296564;
			
			// aapt resource value: 0x7f090128
			public const int bsp_hour_4 = 2131296552;
			
			// aapt resource value: 0x7f090136
			public const int bsp_hour_4_16 = 2131296566;
			
			// aapt resource value: 0x7f09012a
			public const int bsp_hour_5 = 2131296554;
			
			// aapt resource value: 0x7f090137
			public const int bsp_hour_5_17 = 2131296567;
			
			// aapt resource value: 0x7f09012b
			public const int bsp_hour_6 = 2131296555;
			
			// aapt resource value: 0x7f090138
			public const int bsp_hour_6_18 = 2131296568;
			
			// aapt resource value: 0x7f09012c
			public const int bsp_hour_7 = 2131296556;
			
			// aapt resource value: 0x7f090139
			public const int bsp_hour_7_19 = 2131296569;
			
			// aapt resource value: 0x7f09012d
			public const int bsp_hour_8 = 2131296557;
			
			// aapt resource value: 0x7f09013a
			public const int bsp_hour_8_20 = 2131296570;
			
			// aapt resource value: 0x7f09012e
			public const int bsp_hour_9 = 2131296558;
			
			// aapt resource value: 0x7f09013b
			public const int bsp_hour_9_21 = 2131296571;
			
			// aapt resource value: 0x7f09014e
			public const int bsp_hour_space = 2131296590;
			
			// aapt resource value: 0x7f090150
			public const int bsp_hours = 2131296592;
			
			// aapt resource value: 0x7f09014b
			public const int bsp_inc_min = 2131296587;
			
			// aapt resource value: 0x7f090122
			public const int bsp_input_ampm = 2131296546;
			
			// aapt resource value: 0x7f090121
			public const int bsp_input_time = 2131296545;
			
			// aapt resource value: 0x7f090120
			public const int bsp_input_time_container = 2131296544;
			
			// aapt resource value: 0x7f09015b
			public const int bsp_line = 2131296603;
			
			// aapt resource value: 0x7f09013e
			public const int bsp_minute_0 = 2131296574;
			
			// aapt resource value: 0x7f090141
			public const int bsp_minute_10 = 2131296577;
			
			// aapt resource value: 0x7f090140
			public const int bsp_minute_15 = 2131296576;
			
			// aapt resource value: 0x7f090142
			public const int bsp_minute_20 = 2131296578;
			
			// aapt resource value: 0x7f090143
			public const int bsp_minute_25 = 2131296579;
			
			// aapt resource value: 0x7f090144
			public const int bsp_minute_30 = 2131296580;
			
			// aapt resource value: 0x7f090145
			public const int bsp_minute_35 = 2131296581;
			
			// aapt resource value: 0x7f090146
			public const int bsp_minute_40 = 2131296582;
			
			// aapt resource value: 0x7f090147
			public const int bsp_minute_45 = 2131296583;
			
			// aapt resource value: 0x7f09013f
			public const int bsp_minute_5 = 2131296575;
			
			// aapt resource value: 0x7f090148
			public const int bsp_minute_50 = 2131296584;
			
			// aapt resource value: 0x7f090149
			public const int bsp_minute_55 = 2131296585;
			
			// aapt resource value: 0x7f090152
			public const int bsp_minutes = 2131296594;
			
			// aapt resource value: 0x7f090151
			public const int bsp_minutes_space = 2131296593;
			
			// aapt resource value: 0x7f09010d
			public const int bsp_month_animator = 2131296525;
			
			// aapt resource value: 0x7f09010f
			public const int bsp_month_picker = 2131296527;
			
			// aapt resource value: 0x7f09015d
			public const int bsp_month_text_view = 2131296605;
			
			// aapt resource value: 0x7f090106
			public const int bsp_month_view = 2131296518;
			
			// aapt resource value: 0x7f090105
			public const int bsp_month_year_title = 2131296517;
			
			// aapt resource value: 0x7f090107
			public const int bsp_month_year_title_container = 2131296519;
			
			// aapt resource value: 0x7f090108
			public const int bsp_next = 2131296520;
			
			// aapt resource value: 0x7f0900fb
			public const int bsp_numberpad_time_picker_view = 2131296507;
			
			// aapt resource value: 0x7f0900fc
			public const int bsp_ok_button = 2131296508;
			
			// aapt resource value: 0x7f090125
			public const int bsp_pad_numeric = 2131296549;
			
			// aapt resource value: 0x7f090156
			public const int bsp_pm_label = 2131296598;
			
			// aapt resource value: 0x7f090104
			public const int bsp_prev = 2131296516;
			
			// aapt resource value: 0x7f0900fe
			public const int bsp_primary = 2131296510;
			
			// aapt resource value: 0x7f0900ff
			public const int bsp_secondary = 2131296511;
			
			// aapt resource value: 0x7f09014f
			public const int bsp_separator = 2131296591;
			
			// aapt resource value: 0x7f090113
			public const int bsp_text0 = 2131296531;
			
			// aapt resource value: 0x7f090114
			public const int bsp_text1 = 2131296532;
			
			// aapt resource value: 0x7f09011d
			public const int bsp_text10 = 2131296541;
			
			// aapt resource value: 0x7f09011e
			public const int bsp_text11 = 2131296542;
			
			// aapt resource value: 0x7f090115
			public const int bsp_text2 = 2131296533;
			
			// aapt resource value: 0x7f090116
			public const int bsp_text3 = 2131296534;
			
			// aapt resource value: 0x7f090117
			public const int bsp_text4 = 2131296535;
			
			// aapt resource value: 0x7f090118
			public const int bsp_text5 = 2131296536;
			
			// aapt resource value: 0x7f090119
			public const int bsp_text6 = 2131296537;
			
			// aapt resource value: 0x7f09011a
			public const int bsp_text7 = 2131296538;
			
			// aapt resource value: 0x7f09011b
			public const int bsp_text8 = 2131296539;
			
			// aapt resource value: 0x7f09011c
			public const int bsp_text9 = 2131296540;
			
			// aapt resource value: 0x7f09014c
			public const int bsp_time_display = 2131296588;
			
			// aapt resource value: 0x7f090111
			public const int bsp_time_display_background = 2131296529;
			
			// aapt resource value: 0x7f0900fd
			public const int bsp_time_picker = 2131296509;
			
			// aapt resource value: 0x7f090110
			public const int bsp_time_picker_dialog = 2131296528;
			
			// aapt resource value: 0x7f09010e
			public const int bsp_viewpager = 2131296526;
			
			// aapt resource value: 0x7f090084
			public const int buttonPanel = 2131296388;
			
			// aapt resource value: 0x7f0900c9
			public const int cancel = 2131296457;
			
			// aapt resource value: 0x7f0901cc
			public const int cancel_action = 2131296716;
			
			// aapt resource value: 0x7f0900cb
			public const int captureContainer = 2131296459;
			
			// aapt resource value: 0x7f090196
			public const int category_button = 2131296662;
			
			// aapt resource value: 0x7f090197
			public const int category_indicator = 2131296663;
			
			// aapt resource value: 0x7f090195
			public const int category_layout = 2131296661;
			
			// aapt resource value: 0x7f09002c
			public const int center = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int center_horizontal = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int center_vertical = 2131296302;
			
			// aapt resource value: 0x7f09006d
			public const int chains = 2131296365;
			
			// aapt resource value: 0x7f090094
			public const int checkbox = 2131296404;
			
			// aapt resource value: 0x7f0901d4
			public const int chronometer = 2131296724;
			
			// aapt resource value: 0x7f09002f
			public const int clip_horizontal = 2131296303;
			
			// aapt resource value: 0x7f0900c8
			public const int clip_layout = 2131296456;
			
			// aapt resource value: 0x7f090030
			public const int clip_vertical = 2131296304;
			
			// aapt resource value: 0x7f090054
			public const int collapseActionView = 2131296340;
			
			// aapt resource value: 0x7f0900ca
			public const int confirm = 2131296458;
			
			// aapt resource value: 0x7f090166
			public const int contact_badge = 2131296614;
			
			// aapt resource value: 0x7f0900d2
			public const int container = 2131296466;
			
			// aapt resource value: 0x7f090087
			public const int contentPanel = 2131296391;
			
			// aapt resource value: 0x7f09017a
			public const int coordinator = 2131296634;
			
			// aapt resource value: 0x7f0900c7
			public const int copyright = 2131296455;
			
			// aapt resource value: 0x7f09008e
			public const int custom = 2131296398;
			
			// aapt resource value: 0x7f09008d
			public const int customPanel = 2131296397;
			
			// aapt resource value: 0x7f090212
			public const int dashboard_contacts = 2131296786;
			
			// aapt resource value: 0x7f090211
			public const int dashboard_home = 2131296785;
			
			// aapt resource value: 0x7f090213
			public const int dashboard_me = 2131296787;
			
			// aapt resource value: 0x7f09009b
			public const int decor_content_parent = 2131296411;
			
			// aapt resource value: 0x7f090081
			public const int default_activity_button = 2131296385;
			
			// aapt resource value: 0x7f090168
			public const int description = 2131296616;
			
			// aapt resource value: 0x7f09017c
			public const int design_bottom_sheet = 2131296636;
			
			// aapt resource value: 0x7f090183
			public const int design_menu_item_action_area = 2131296643;
			
			// aapt resource value: 0x7f090182
			public const int design_menu_item_action_area_stub = 2131296642;
			
			// aapt resource value: 0x7f090181
			public const int design_menu_item_text = 2131296641;
			
			// aapt resource value: 0x7f090180
			public const int design_navigation_view = 2131296640;
			
			// aapt resource value: 0x7f090185
			public const int dialer = 2131296645;
			
			// aapt resource value: 0x7f0900d7
			public const int dialog_editor = 2131296471;
			
			// aapt resource value: 0x7f09006e
			public const int dimensions = 2131296366;
			
			// aapt resource value: 0x7f09006f
			public const int direct = 2131296367;
			
			// aapt resource value: 0x7f09003c
			public const int disableHome = 2131296316;
			
			// aapt resource value: 0x7f09009f
			public const int edit_query = 2131296415;
			
			// aapt resource value: 0x7f090198
			public const int emoji_image = 2131296664;
			
			// aapt resource value: 0x7f09019a
			public const int emojis_pager = 2131296666;
			
			// aapt resource value: 0x7f090199
			public const int emojis_tab = 2131296665;
			
			// aapt resource value: 0x7f09019b
			public const int empty = 2131296667;
			
			// aapt resource value: 0x7f090031
			public const int end = 2131296305;
			
			// aapt resource value: 0x7f0901da
			public const int end_padder = 2131296730;
			
			// aapt resource value: 0x7f090058
			public const int enterAlways = 2131296344;
			
			// aapt resource value: 0x7f090059
			public const int enterAlwaysCollapsed = 2131296345;
			
			// aapt resource value: 0x7f09005a
			public const int exitUntilCollapsed = 2131296346;
			
			// aapt resource value: 0x7f09007f
			public const int expand_activities_button = 2131296383;
			
			// aapt resource value: 0x7f090093
			public const int expanded_menu = 2131296403;
			
			// aapt resource value: 0x7f090164
			public const int fast_scroller = 2131296612;
			
			// aapt resource value: 0x7f0901bf
			public const int fast_scroller_bar = 2131296703;
			
			// aapt resource value: 0x7f0901c0
			public const int fast_scroller_bubble = 2131296704;
			
			// aapt resource value: 0x7f0901c1
			public const int fast_scroller_handle = 2131296705;
			
			// aapt resource value: 0x7f090165
			public const int fast_scroller_section_title_indicator = 2131296613;
			
			// aapt resource value: 0x7f090032
			public const int fill = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int fill_horizontal = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int fill_vertical = 2131296308;
			
			// aapt resource value: 0x7f090062
			public const int @fixed = 2131296354;
			
			// aapt resource value: 0x7f090079
			public const int footer = 2131296377;
			
			// aapt resource value: 0x7f090073
			public const int forever = 2131296371;
			
			// aapt resource value: 0x7f09000a
			public const int ghost_view = 2131296266;
			
			// aapt resource value: 0x7f090064
			public const int gone = 2131296356;
			
			// aapt resource value: 0x7f09007a
			public const int header = 2131296378;
			
			// aapt resource value: 0x7f090005
			public const int home = 2131296261;
			
			// aapt resource value: 0x7f09003d
			public const int homeAsUp = 2131296317;
			
			// aapt resource value: 0x7f0901bb
			public const int home_badge = 2131296699;
			
			// aapt resource value: 0x7f0901ba
			public const int home_icon = 2131296698;
			
			// aapt resource value: 0x7f0901bd
			public const int home_preview = 2131296701;
			
			// aapt resource value: 0x7f0901be
			public const int home_time = 2131296702;
			
			// aapt resource value: 0x7f0901bc
			public const int home_title = 2131296700;
			
			// aapt resource value: 0x7f090027
			public const int horizontal = 2131296295;
			
			// aapt resource value: 0x7f090083
			public const int icon = 2131296387;
			
			// aapt resource value: 0x7f0901e3
			public const int icon_frame = 2131296739;
			
			// aapt resource value: 0x7f0901d9
			public const int icon_group = 2131296729;
			
			// aapt resource value: 0x7f090055
			public const int ifRoom = 2131296341;
			
			// aapt resource value: 0x7f090080
			public const int image = 2131296384;
			
			// aapt resource value: 0x7f09001d
			public const int image_orientation = 2131296285;
			
			// aapt resource value: 0x7f0901d5
			public const int info = 2131296725;
			
			// aapt resource value: 0x7f090065
			public const int invisible = 2131296357;
			
			// aapt resource value: 0x7f090074
			public const int italic = 2131296372;
			
			// aapt resource value: 0x7f0901a0
			public const int item = 2131296672;
			
			// aapt resource value: 0x7f0901a3
			public const int item_check = 2131296675;
			
			// aapt resource value: 0x7f0901a1
			public const int item_icon = 2131296673;
			
			// aapt resource value: 0x7f0901a2
			public const int item_name = 2131296674;
			
			// aapt resource value: 0x7f090000
			public const int item_touch_helper_previous_elevation = 2131296256;
			
			// aapt resource value: 0x7f090179
			public const int largeLabel = 2131296633;
			
			// aapt resource value: 0x7f090035
			public const int left = 2131296309;
			
			// aapt resource value: 0x7f090017
			public const int line1 = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int line3 = 2131296280;
			
			// aapt resource value: 0x7f0901e4
			public const int list = 2131296740;
			
			// aapt resource value: 0x7f090039
			public const int listMode = 2131296313;
			
			// aapt resource value: 0x7f090082
			public const int list_item = 2131296386;
			
			// aapt resource value: 0x7f09020d
			public const int masked = 2131296781;
			
			// aapt resource value: 0x7f0901ce
			public const int media_actions = 2131296718;
			
			// aapt resource value: 0x7f0901e0
			public const int message = 2131296736;
			
			// aapt resource value: 0x7f0900e2
			public const int message_announcement = 2131296482;
			
			// aapt resource value: 0x7f0900e1
			public const int message_announcement_body = 2131296481;
			
			// aapt resource value: 0x7f0900e0
			public const int message_announcement_title = 2131296480;
			
			// aapt resource value: 0x7f0901c7
			public const int message_content = 2131296711;
			
			// aapt resource value: 0x7f0901e2
			public const int message_guideline = 2131296738;
			
			// aapt resource value: 0x7f0900de
			public const int message_nickname = 2131296478;
			
			// aapt resource value: 0x7f0900df
			public const int message_profile = 2131296479;
			
			// aapt resource value: 0x7f0900e4
			public const int message_resend = 2131296484;
			
			// aapt resource value: 0x7f0900e3
			public const int message_status = 2131296483;
			
			// aapt resource value: 0x7f0901e1
			public const int message_tag = 2131296737;
			
			// aapt resource value: 0x7f09004c
			public const int middle = 2131296332;
			
			// aapt resource value: 0x7f090061
			public const int mini = 2131296353;
			
			// aapt resource value: 0x7f090044
			public const int multiply = 2131296324;
			
			// aapt resource value: 0x7f090167
			public const int name = 2131296615;
			
			// aapt resource value: 0x7f0900d4
			public const int nav_icon = 2131296468;
			
			// aapt resource value: 0x7f09017f
			public const int navigation_header_container = 2131296639;
			
			// aapt resource value: 0x7f090056
			public const int never = 2131296342;
			
			// aapt resource value: 0x7f090214
			public const int new_annc_form = 2131296788;
			
			// aapt resource value: 0x7f090215
			public const int new_annc_rcpts = 2131296789;
			
			// aapt resource value: 0x7f09003e
			public const int none = 2131296318;
			
			// aapt resource value: 0x7f09003a
			public const int normal = 2131296314;
			
			// aapt resource value: 0x7f0901d7
			public const int notification_background = 2131296727;
			
			// aapt resource value: 0x7f0901d1
			public const int notification_main_column = 2131296721;
			
			// aapt resource value: 0x7f0901d0
			public const int notification_main_column_container = 2131296720;
			
			// aapt resource value: 0x7f0900cc
			public const int operation_container = 2131296460;
			
			// aapt resource value: 0x7f0901dc
			public const int original_checkbox = 2131296732;
			
			// aapt resource value: 0x7f0901db
			public const int original_container = 2131296731;
			
			// aapt resource value: 0x7f0901dd
			public const int original_size = 2131296733;
			
			// aapt resource value: 0x7f09006a
			public const int packed = 2131296362;
			
			// aapt resource value: 0x7f09005e
			public const int parallax = 2131296350;
			
			// aapt resource value: 0x7f090066
			public const int parent = 2131296358;
			
			// aapt resource value: 0x7f090086
			public const int parentPanel = 2131296390;
			
			// aapt resource value: 0x7f09000b
			public const int parent_matrix = 2131296267;
			
			// aapt resource value: 0x7f090067
			public const int percent = 2131296359;
			
			// aapt resource value: 0x7f0900ce
			public const int photo = 2131296462;
			
			// aapt resource value: 0x7f0901df
			public const int photo_cell = 2131296735;
			
			// aapt resource value: 0x7f0900d6
			public const int photo_count = 2131296470;
			
			// aapt resource value: 0x7f0900d0
			public const int picker_bottom = 2131296464;
			
			// aapt resource value: 0x7f09005f
			public const int pin = 2131296351;
			
			// aapt resource value: 0x7f0901e8
			public const int profile_icon = 2131296744;
			
			// aapt resource value: 0x7f0901e9
			public const int profile_icon_image = 2131296745;
			
			// aapt resource value: 0x7f0901ea
			public const int profile_icon_text = 2131296746;
			
			// aapt resource value: 0x7f090006
			public const int progress_circular = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int progress_horizontal = 2131296263;
			
			// aapt resource value: 0x7f090096
			public const int radio = 2131296406;
			
			// aapt resource value: 0x7f0900d1
			public const int recycler_view = 2131296465;
			
			// aapt resource value: 0x7f0900bd
			public const int register_captcha = 2131296445;
			
			// aapt resource value: 0x7f0900be
			public const int register_captcha_image = 2131296446;
			
			// aapt resource value: 0x7f0900bc
			public const int register_cell = 2131296444;
			
			// aapt resource value: 0x7f0900c6
			public const int register_forgot = 2131296454;
			
			// aapt resource value: 0x7f0900c3
			public const int register_go = 2131296451;
			
			// aapt resource value: 0x7f0900c5
			public const int register_login = 2131296453;
			
			// aapt resource value: 0x7f0900c2
			public const int register_nickname = 2131296450;
			
			// aapt resource value: 0x7f0900c1
			public const int register_password = 2131296449;
			
			// aapt resource value: 0x7f0900c4
			public const int register_progress = 2131296452;
			
			// aapt resource value: 0x7f0900bf
			public const int register_tfa = 2131296447;
			
			// aapt resource value: 0x7f0900c0
			public const int register_tfa_send = 2131296448;
			
			// aapt resource value: 0x7f09019d
			public const int request_accept = 2131296669;
			
			// aapt resource value: 0x7f09019f
			public const int request_body = 2131296671;
			
			// aapt resource value: 0x7f09019c
			public const int request_icon = 2131296668;
			
			// aapt resource value: 0x7f09019e
			public const int request_title = 2131296670;
			
			// aapt resource value: 0x7f0900cd
			public const int reset = 2131296461;
			
			// aapt resource value: 0x7f090036
			public const int right = 2131296310;
			
			// aapt resource value: 0x7f0901d6
			public const int right_icon = 2131296726;
			
			// aapt resource value: 0x7f0901d2
			public const int right_side = 2131296722;
			
			// aapt resource value: 0x7f090169
			public const int root_layout = 2131296617;
			
			// aapt resource value: 0x7f09000c
			public const int save_image_matrix = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int save_non_transition_alpha = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int save_scale_type = 2131296270;
			
			// aapt resource value: 0x7f090216
			public const int school_details_classes = 2131296790;
			
			// aapt resource value: 0x7f090217
			public const int school_details_teachers = 2131296791;
			
			// aapt resource value: 0x7f090045
			public const int screen = 2131296325;
			
			// aapt resource value: 0x7f09005b
			public const int scroll = 2131296347;
			
			// aapt resource value: 0x7f09008c
			public const int scrollIndicatorDown = 2131296396;
			
			// aapt resource value: 0x7f090088
			public const int scrollIndicatorUp = 2131296392;
			
			// aapt resource value: 0x7f090089
			public const int scrollView = 2131296393;
			
			// aapt resource value: 0x7f09020a
			public const int scroll_bar = 2131296778;
			
			// aapt resource value: 0x7f09020b
			public const int scroll_handle = 2131296779;
			
			// aapt resource value: 0x7f090063
			public const int scrollable = 2131296355;
			
			// aapt resource value: 0x7f0900a1
			public const int search_badge = 2131296417;
			
			// aapt resource value: 0x7f0900a0
			public const int search_bar = 2131296416;
			
			// aapt resource value: 0x7f0900a2
			public const int search_button = 2131296418;
			
			// aapt resource value: 0x7f0900a7
			public const int search_close_btn = 2131296423;
			
			// aapt resource value: 0x7f0900a3
			public const int search_edit_frame = 2131296419;
			
			// aapt resource value: 0x7f0900a9
			public const int search_go_btn = 2131296425;
			
			// aapt resource value: 0x7f0900a4
			public const int search_mag_icon = 2131296420;
			
			// aapt resource value: 0x7f0900a5
			public const int search_plate = 2131296421;
			
			// aapt resource value: 0x7f0900a6
			public const int search_src_text = 2131296422;
			
			// aapt resource value: 0x7f0900aa
			public const int search_voice_btn = 2131296426;
			
			// aapt resource value: 0x7f0901f3
			public const int section_indicator_text = 2131296755;
			
			// aapt resource value: 0x7f0901f2
			public const int section_title_popup = 2131296754;
			
			// aapt resource value: 0x7f0901e5
			public const int seekbar = 2131296741;
			
			// aapt resource value: 0x7f0901e6
			public const int seekbar_value = 2131296742;
			
			// aapt resource value: 0x7f09016d
			public const int select = 2131296621;
			
			// aapt resource value: 0x7f09016c
			public const int select_container = 2131296620;
			
			// aapt resource value: 0x7f0900ab
			public const int select_dialog_listview = 2131296427;
			
			// aapt resource value: 0x7f0901de
			public const int send = 2131296734;
			
			// aapt resource value: 0x7f090095
			public const int shortcut = 2131296405;
			
			// aapt resource value: 0x7f09003f
			public const int showCustom = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int showHome = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int showTitle = 2131296321;
			
			// aapt resource value: 0x7f090178
			public const int smallLabel = 2131296632;
			
			// aapt resource value: 0x7f09017e
			public const int snackbar_action = 2131296638;
			
			// aapt resource value: 0x7f09017d
			public const int snackbar_text = 2131296637;
			
			// aapt resource value: 0x7f09005c
			public const int snap = 2131296348;
			
			// aapt resource value: 0x7f090085
			public const int spacer = 2131296389;
			
			// aapt resource value: 0x7f090163
			public const int spinner = 2131296611;
			
			// aapt resource value: 0x7f090008
			public const int split_action_bar = 2131296264;
			
			// aapt resource value: 0x7f090068
			public const int spread = 2131296360;
			
			// aapt resource value: 0x7f09006b
			public const int spread_inside = 2131296363;
			
			// aapt resource value: 0x7f090046
			public const int src_atop = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int src_in = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int src_over = 2131296328;
			
			// aapt resource value: 0x7f090070
			public const int standard = 2131296368;
			
			// aapt resource value: 0x7f090037
			public const int start = 2131296311;
			
			// aapt resource value: 0x7f09001e
			public const int state_current = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int state_default = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int state_exit = 2131296288;
			
			// aapt resource value: 0x7f090021
			public const int state_origin = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int state_temp = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int state_thumb = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int state_touch_drag = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int state_touch_scale = 2131296293;
			
			// aapt resource value: 0x7f0901cd
			public const int status_bar_latest_event_content = 2131296717;
			
			// aapt resource value: 0x7f090097
			public const int submenuarrow = 2131296407;
			
			// aapt resource value: 0x7f0900a8
			public const int submit_area = 2131296424;
			
			// aapt resource value: 0x7f0901e7
			public const int switchWidget = 2131296743;
			
			// aapt resource value: 0x7f09016a
			public const int tabContent = 2131296618;
			
			// aapt resource value: 0x7f09003b
			public const int tabMode = 2131296315;
			
			// aapt resource value: 0x7f09016b
			public const int tabPager = 2131296619;
			
			// aapt resource value: 0x7f0901fd
			public const int tab_icon = 2131296765;
			
			// aapt resource value: 0x7f0901fe
			public const int tab_name = 2131296766;
			
			// aapt resource value: 0x7f0901a5
			public const int table_recycler = 2131296677;
			
			// aapt resource value: 0x7f0901a4
			public const int table_root = 2131296676;
			
			// aapt resource value: 0x7f0901a6
			public const int table_scroller = 2131296678;
			
			// aapt resource value: 0x7f090019
			public const int tag_transition_group = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int text = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int text2 = 2131296283;
			
			// aapt resource value: 0x7f09008b
			public const int textSpacerNoButtons = 2131296395;
			
			// aapt resource value: 0x7f09008a
			public const int textSpacerNoTitle = 2131296394;
			
			// aapt resource value: 0x7f090184
			public const int text_input_password_toggle = 2131296644;
			
			// aapt resource value: 0x7f090014
			public const int textinput_counter = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int textinput_error = 2131296277;
			
			// aapt resource value: 0x7f0901d3
			public const int time = 2131296723;
			
			// aapt resource value: 0x7f09001c
			public const int title = 2131296284;
			
			// aapt resource value: 0x7f090092
			public const int titleDividerNoCustom = 2131296402;
			
			// aapt resource value: 0x7f090090
			public const int title_template = 2131296400;
			
			// aapt resource value: 0x7f0900cf
			public const int toolbar = 2131296463;
			
			// aapt resource value: 0x7f090038
			public const int top = 2131296312;
			
			// aapt resource value: 0x7f09008f
			public const int topPanel = 2131296399;
			
			// aapt resource value: 0x7f09017b
			public const int touch_outside = 2131296635;
			
			// aapt resource value: 0x7f09000f
			public const int transition_current_scene = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int transition_layout_save = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int transition_position = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int transition_scene_layoutid_cache = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int transition_transform = 2131296275;
			
			// aapt resource value: 0x7f090049
			public const int uniform = 2131296329;
			
			// aapt resource value: 0x7f090009
			public const int up = 2131296265;
			
			// aapt resource value: 0x7f090042
			public const int useLogo = 2131296322;
			
			// aapt resource value: 0x7f090202
			public const int user_profile_icon = 2131296770;
			
			// aapt resource value: 0x7f090203
			public const int user_profile_nickname = 2131296771;
			
			// aapt resource value: 0x7f090204
			public const int user_profile_username = 2131296772;
			
			// aapt resource value: 0x7f090078
			public const int validTime = 2131296376;
			
			// aapt resource value: 0x7f090028
			public const int vertical = 2131296296;
			
			// aapt resource value: 0x7f090026
			public const int view_image_watcher = 2131296294;
			
			// aapt resource value: 0x7f090016
			public const int view_offset_helper = 2131296278;
			
			// aapt resource value: 0x7f0900d3
			public const int viewpager = 2131296467;
			
			// aapt resource value: 0x7f09020c
			public const int visible = 2131296780;
			
			// aapt resource value: 0x7f090057
			public const int withText = 2131296343;
			
			// aapt resource value: 0x7f090069
			public const int wrap = 2131296361;
			
			// aapt resource value: 0x7f09004a
			public const int wrap_content = 2131296330;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f0e0000
			public const int abc_config_activityDefaultDur = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int abc_config_activityShortDur = 2131623937;
			
			// aapt resource value: 0x7f0e0005
			public const int app_bar_elevation_anim_duration = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public const int bottom_sheet_slide_duration = 2131623942;
			
			// aapt resource value: 0x7f0e000a
			public const int bsp_gridpicker_column_count = 2131623946;
			
			// aapt resource value: 0x7f0e0002
			public const int cancel_button_image_alpha = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int config_tooltipAnimTime = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int design_snackbar_text_max_lines = 2131623940;
			
			// aapt resource value: 0x7f0e0007
			public const int hide_password_duration = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int show_password_duration = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public const int status_bar_notification_info_maxnum = 2131623945;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
	}
}
#pragma warning restore 1591
