#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		public partial class Layout
		{
			
			/// <summary>
			/// Layout IDs rise by exactly one per declaration starting here, so the entry at
			/// zero-based position n is 2130968576 + n. For example, AccountLogin, the 27th name,
			/// is 2130968576 + 26 = 2130968602. In Android's resource ID scheme the low 16 bits
			/// index the entry within its type, and this first layout has them all zero.
			/// </summary>
			public const int abc_action_bar_title_item = 2130968576;
			
			public const int abc_action_bar_up_container = 2130968577;
			
			public const int abc_action_menu_item_layout = 2130968578;
			
			public const int abc_action_menu_layout = 2130968579;
			
			public const int abc_action_mode_bar = 2130968580;
			
			public const int abc_action_mode_close_item_material = 2130968581;
			
			public const int abc_activity_chooser_view = 2130968582;
			
			public const int abc_activity_chooser_view_list_item = 2130968583;
			
			public const int abc_alert_dialog_button_bar_material = 2130968584;
			
			public const int abc_alert_dialog_material = 2130968585;
			
			public const int abc_alert_dialog_title_material = 2130968586;
			
			public const int abc_dialog_title_material = 2130968587;
			
			public const int abc_expanded_menu_layout = 2130968588;
			
			public const int abc_list_menu_item_checkbox = 2130968589;
			
			public const int abc_list_menu_item_icon = 2130968590;
			
			public const int abc_list_menu_item_layout = 2130968591;
			
			public const int abc_list_menu_item_radio = 2130968592;
			
			public const int abc_popup_menu_header_item_layout = 2130968593;
			
			public const int abc_popup_menu_item_layout = 2130968594;
			
			public const int abc_screen_content_include = 2130968595;
			
			public const int abc_screen_simple = 2130968596;
			
			public const int abc_screen_simple_overlay_action_mode = 2130968597;
			
			public const int abc_screen_toolbar = 2130968598;
			
			public const int abc_search_dropdown_item_icons_2line = 2130968599;
			
			public const int abc_search_view = 2130968600;
			
			public const int abc_select_dialog_material = 2130968601;
			
			/// <summary>
			/// Names are sorted ignoring case, which is why this capitalized name falls between
			/// abc_select_dialog_material and activity_capture_temp. Compared in lower case, "acc"
			/// follows "abc" and precedes "act".
			/// </summary>
			public const int AccountLogin = 2130968602;
			
			public const int AccountRecovery = 2130968603;
			
			public const int AccountRegister = 2130968604;
			
			public const int activity_capture_temp = 2130968605;
			
			public const int activity_crop_image = 2130968606;
			
			public const int activity_photo_confirm = 2130968607;
			
			public const int activity_photo_picker = 2130968608;
			
			public const int activity_picker_preview = 2130968609;
			
			public const int album_list_item = 2130968610;
			
			public const int alert_edit = 2130968611;
			
			public const int announcement_board_collapsed = 2130968612;
			
			public const int announcement_board_full = 2130968613;
			
			public const int announcement_received = 2130968614;
			
			public const int announcement_sent = 2130968615;
			
			public const int AnnouncementEditor = 2130968616;
			
			public const int AnnouncementResponses = 2130968617;
			
			/// <summary>
			/// The bsp_ layouts fill the unbroken run from 2130968618 to 2130968637, twenty IDs in
			/// name order, because the Layout block has no gaps.
			/// </summary>
			public const int bsp_bottomsheet_numberpad_time_picker = 2130968618;
			
			public const int bsp_bottomsheet_numberpad_time_picker_dialog = 2130968619;
			
			public const int bsp_content_24h_grid_item = 2130968620;
			
			public const int bsp_date_picker_dialog = 2130968621;
			
			public const int bsp_date_picker_footer_buttons = 2130968622;
			
			public const int bsp_date_picker_header_view = 2130968623;
			
			public const int bsp_date_picker_navigation_bar = 2130968624;
			
			public const int bsp_date_picker_selected_date = 2130968625;
			
			public const int bsp_date_picker_view_animator = 2130968626;
			
			public const int bsp_day_picker_content = 2130968627;
			
			public const int bsp_dialog_time_picker_grid = 2130968628;
			
			public const int bsp_gridpicker_text_buttons = 2130968629;
			
			public const int bsp_numberpad_time_picker = 2130968630;
			
			public const int bsp_numberpad_time_picker_header = 2130968631;
			
			public const int bsp_pad_12_hours = 2130968632;
			
			public const int bsp_pad_24_hours = 2130968633;
			
			public const int bsp_pad_minutes = 2130968634;
			
			public const int bsp_time_header_label = 2130968635;
			
			public const int bsp_time_picker_dialog = 2130968636;
			
			public const int bsp_year_label_text_view = 2130968637;
			
			/// <summary>
			/// Layout.Chat and String.chat coexist because they sit in different nested classes and
			/// C# identifiers are case-sensitive. Their values, 2130968638 here and 2131427483
			/// there, come from separate ranges.
			/// </summary>
			public const int Chat = 2130968638;
			
			public const int common_toolbar_spinner = 2130968639;
			
			public const int cp_contact_list = 2130968640;
			
			public const int cp_contact_list_item = 2130968641;
			
			public const int cp_contact_tab_layout = 2130968642;
			
			public const int cp_group_list = 2130968643;
			
			public const int cp_group_list_item = 2130968644;
			
			public const int cp_select_checkbox = 2130968645;
			
			public const int CreateGroup = 2130968646;
			
			public const int CreateInstitution = 2130968647;
			
			public const int design_bottom_navigation_item = 2130968648;
			
			public const int design_bottom_sheet_dialog = 2130968649;
			
			public const int design_layout_snackbar = 2130968650;
			
			public const int design_layout_snackbar_include = 2130968651;
			
			public const int design_layout_tab_icon = 2130968652;
			
			public const int design_layout_tab_text = 2130968653;
			
			public const int design_menu_item_action_area = 2130968654;
			
			public const int design_navigation_item = 2130968655;
			
			public const int design_navigation_item_header = 2130968656;
			
			public const int design_navigation_item_separator = 2130968657;
			
			public const int design_navigation_item_subheader = 2130968658;
			
			public const int design_navigation_menu = 2130968659;
			
			public const int design_navigation_menu_item = 2130968660;
			
			public const int design_text_input_password_icon = 2130968661;
			
			/// <summary>
			/// Dialer here and dialer in String likewise share a name but not a value: 2130968662
			/// against 2131427579.
			/// </summary>
			public const int Dialer = 2130968662;
			
			public const int emoji_category = 2130968663;
			
			public const int emoji_item = 2130968664;
			
			public const int emoji_skin_popup = 2130968665;
			
			public const int emoji_view = 2130968666;
			
			public const int empty = 2130968667;
			
			public const int friend_request_item = 2130968668;
			
			public const int generic_item = 2130968669;
			
			public const int generic_table = 2130968670;
			
			/// <summary>
			/// Sorts after generic_table because, compared in lower case, "_" (code 95) is below
			/// "r" (code 114). That gives generic_table 2130968670 and this name the next value,
			/// 2130968671.
			/// </summary>
			public const int GenericReloadableTable = 2130968671;
			
			public const int GroupInfo = 2130968672;
			
			public const int GroupManagement = 2130968673;
			
			public const int home_folder = 2130968674;
			
			public const int home_item = 2130968675;
			
			public const int item_album_selected = 2130968676;
			
			public const int item_picker_capture = 2130968677;
			
			public const int library_fast_scroller_layout = 2130968678;
			
			/// <summary>
			/// Me (2130968679) and String.me (2131427700) differ only in case, so the class each is
			/// read from decides which ID a caller gets. Me comes directly before message_received,
			/// because a name that is a prefix of another sorts first.
			/// </summary>
			public const int Me = 2130968679;
			
			public const int message_received = 2130968680;
			
			public const int message_sent = 2130968681;
			
			public const int message_system = 2130968682;
			
			/// <summary>
			/// The notification_ layouts take the fifteen consecutive values from 2130968683
			/// through 2130968697, in the same order as their names.
			/// </summary>
			public const int notification_action = 2130968683;
			
			public const int notification_action_tombstone = 2130968684;
			
			public const int notification_media_action = 2130968685;
			
			public const int notification_media_cancel_action = 2130968686;
			
			public const int notification_template_big_media = 2130968687;
			
			public const int notification_template_big_media_custom = 2130968688;
			
			public const int notification_template_big_media_narrow = 2130968689;
			
			public const int notification_template_big_media_narrow_custom = 2130968690;
			
			public const int notification_template_custom_big = 2130968691;
			
			public const int notification_template_icon_group = 2130968692;
			
			public const int notification_template_lines_media = 2130968693;
			
			public const int notification_template_media = 2130968694;
			
			public const int notification_template_media_custom = 2130968695;
			
			public const int notification_template_part_chronometer = 2130968696;
			
			public const int notification_template_part_time = 2130968697;
			
			public const int picker_bottom_layout = 2130968698;
			
			public const int picker_photo_item = 2130968699;
			
			public const int picture_received = 2130968700;
			
			public const int picture_sent = 2130968701;
			
			/// <summary>
			/// Precedes preference_category by the same prefix rule. Its position gives 2130968576
			/// + 126 = 2130968702.
			/// </summary>
			public const int preference = 2130968702;
			
			public const int preference_category = 2130968703;
			
			public const int preference_category_material = 2130968704;
			
			public const int preference_dialog_edittext = 2130968705;
			
			public const int preference_dropdown = 2130968706;
			
			public const int preference_dropdown_material = 2130968707;
			
			public const int preference_information = 2130968708;
			
			public const int preference_information_material = 2130968709;
			
			public const int preference_list_fragment = 2130968710;
			
			public const int preference_material = 2130968711;
			
			public const int preference_recyclerview = 2130968712;
			
			public const int preference_widget_checkbox = 2130968713;
			
			public const int preference_widget_seekbar = 2130968714;
			
			public const int preference_widget_seekbar_material = 2130968715;
			
			public const int preference_widget_switch = 2130968716;
			
			public const int preference_widget_switch_compat = 2130968717;
			
			public const int profile_icon = 2130968718;
			
			public const int ReplyBar = 2130968719;
			
			public const int SearchDirectory = 2130968720;
			
			public const int section_indicator_with_title = 2130968721;
			
			public const int select_dialog_item_material = 2130968722;
			
			public const int select_dialog_multichoice_material = 2130968723;
			
			public const int select_dialog_singlechoice_material = 2130968724;
			
			public const int session_preferences = 2130968725;
			
			public const int support_simple_spinner_dropdown_item = 2130968726;
			
			/// <summary>
			/// After case folding, tab is a prefix of Tabbed, so tab takes 2130968727 and Tabbed
			/// the next value, 2130968728.
			/// </summary>
			public const int tab = 2130968727;
			
			public const int Tabbed = 2130968728;
			
			public const int tooltip = 2130968729;
			
			public const int user_profile = 2130968730;
			
			public const int UserInfo = 2130968731;
			
			/// <summary>
			/// The last layout is 2130968576 + 156 = 2130968732, giving 157 layout IDs in one
			/// unbroken run.
			/// </summary>
			public const int vertical_recycler_fast_scroller_layout = 2130968732;
			
			/// <summary>
			/// Runs at most once, when the type is first initialized by creating an instance or
			/// touching a non-constant static member. Reading one of the const fields above
			/// compiles to its literal and does not by itself run this.
			/// </summary>
			static Layout()
			{
				// global:: anchors the lookup at the root namespace, so Android.Runtime cannot
				// bind to a like-named member of Resource or of the enclosing namespace. Whatever
				// the runtime call does, it cannot change the fields above, because a const cannot
				// be assigned at run time.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Replaces the public parameterless constructor the compiler would otherwise add, so
			/// no code outside the class can create an instance. Because the class is partial,
			/// another declaration of it cannot add a second parameterless constructor without a
			/// duplicate-member error.
			/// </summary>
			private Layout()
			{
			}
		}
		
		public partial class Menu
		{
			
			/// <summary>
			/// Menu IDs start at 2131820544 and step by one through school_navi at 2131820547, four
			/// entries in name order. This block begins 2 × 65536 above the plural at 2131689472,
			/// so menu IDs stay out of every other type's range.
			/// </summary>
			public const int cp_contact_picker = 2131820544;
			
			public const int dashboard_navi = 2131820545;
			
			public const int new_annc_navi = 2131820546;
			
			public const int school_navi = 2131820547;
			
			/// <summary>
			/// Same one-time initialization hook as the one in Layout. The const menu IDs that
			/// callers read stay as compiled whether or not it has run.
			/// </summary>
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Private for the same reason as Layout's constructor: the class only holds constants.
			/// </summary>
			private Menu()
			{
			}
		}
		
		public partial class Mipmap
		{
			
			/// <summary>
			/// Mipmap IDs begin exactly 65536 below the first layout ID, since 2130968576 −
			/// 2130903040 = 65536. Each type owns a separate 65536-wide block, so the ranges for
			/// mipmaps, layouts, strings, plurals and menus do not overlap.
			/// </summary>
			public const int error_picture = 2130903040;
			
			public const int icon_launcher = 2130903041;
			
			/// <summary>
			/// The three mipmap entries are consecutive, from 2130903040 to 2130903042, in the same
			/// order as their names.
			/// </summary>
			public const int icon_launcher_round = 2130903042;
			
			/// <summary>
			/// Same rule as the other static constructors: it runs at most once per type
			/// initialization, and never merely because a const was read.
			/// </summary>
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Blocks instantiation, as in the other nested classes.
			/// </summary>
			private Mipmap()
			{
			}
		}
		
		public partial class Plurals
		{
			
			/// <summary>
			/// The only plural resource. It is first in its block, so its low 16 bits are zero:
			/// 2131689472 = 2131427328 + 4 × 65536. Android plural resources pick their text by a
			/// quantity, so this ID goes to a quantity-string lookup rather than a plain string
			/// lookup.
			/// </summary>
			public const int cp_group_description = 2131689472;
			
			/// <summary>
			/// Same initialization hook as the other nested classes.
			/// </summary>
			static Plurals()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Blocks instantiation of this constants-only class.
			/// </summary>
			private Plurals()
			{
			}
		}
		
		public partial class String
		{
			
			/// <summary>
			/// String names are sorted like the layouts, but their values are not in declaration
			/// order. This first name is 2131427330, while the lowest string ID, 2131427328,
			/// belongs to v7_preference_off near the end. Find a string by its name, and never
			/// infer its value from its position.
			/// </summary>
			public const int abc_action_bar_home_description = 2131427330;
			
			public const int abc_action_bar_up_description = 2131427331;
			
			public const int abc_action_menu_overflow_description = 2131427332;
			
			public const int abc_action_mode_done = 2131427333;
			
			public const int abc_activity_chooser_view_see_all = 2131427334;
			
			public const int abc_activitychooserview_choose_application = 2131427335;
			
			public const int abc_capital_off = 2131427336;
			
			public const int abc_capital_on = 2131427337;
			
			/// <summary>
			/// The value jumps from 2131427337 (abc_capital_on) to 2131427348 here. The skipped
			/// 2131427338 to 2131427346 belong to abc_search_hint through
			/// abc_toolbar_collapse_description, declared just below, and 2131427347 belongs to
			/// search_menu_title.
			/// </summary>
			public const int abc_font_family_body_1_material = 2131427348;
			
			public const int abc_font_family_body_2_material = 2131427349;
			
			public const int abc_font_family_button_material = 2131427350;
			
			public const int abc_font_family_caption_material = 2131427351;
			
			public const int abc_font_family_display_1_material = 2131427352;
			
			public const int abc_font_family_display_2_material = 2131427353;
			
			public const int abc_font_family_display_3_material = 2131427354;
			
			public const int abc_font_family_display_4_material = 2131427355;
			
			public const int abc_font_family_headline_material = 2131427356;
			
			public const int abc_font_family_menu_material = 2131427357;
			
			public const int abc_font_family_subhead_material = 2131427358;
			
			public const int abc_font_family_title_material = 2131427359;
			
			public const int abc_search_hint = 2131427338;
			
			public const int abc_searchview_description_clear = 2131427339;
			
			public const int abc_searchview_description_query = 2131427340;
			
			public const int abc_searchview_description_search = 2131427341;
			
			public const int abc_searchview_description_submit = 2131427342;
			
			public const int abc_searchview_description_voice = 2131427343;
			
			public const int abc_shareactionprovider_share_with = 2131427344;
			
			public const int abc_shareactionprovider_share_with_application = 2131427345;
			
			public const int abc_toolbar_collapse_description = 2131427346;
			
			public const int accept_request = 2131427629;
			
			public const int accepted = 2131427630;
			
			public const int account_recovered = 2131427527;
			
			public const int account_registered = 2131427525;
			
			public const int add_announcement = 2131427542;
			
			public const int add_group_member = 2131427590;
			
			public const int add_pictures = 2131427541;
			
			public const int add_teachers = 2131427713;
			
			public const int add_to_contacts = 2131427620;
			
			public const int add_user_menu = 2131427532;
			
			public const int add_users = 2131427614;
			
			public const int alert_alt_name_error = 2131427652;
			
			public const int alert_alt_name_success = 2131427653;
			
			public const int alert_at = 2131427673;
			
			public const int alert_by = 2131427668;
			
			public const int alert_delay = 2131427672;
			
			public const int alert_delay_hint = 2131427676;
			
			public const int alert_delete_success = 2131427657;
			
			public const int alert_resend_message = 2131427553;
			
			public const int alert_resend_title = 2131427552;
			
			public const int alert_select_time = 2131427674;
			
			public const int alert_time_confirmation = 2131427677;
			
			public const int alt_name_opt = 2131427651;
			
			public const int alternative_name = 2131427647;
			
			public const int annc = 2131427662;
			
			public const int annc_contents = 2131427666;
			
			public const int annc_post_error = 2131427679;
			
			public const int annc_posted = 2131427678;
			
			public const int annc_title = 2131427665;
			
			public const int announcement_footer = 2131427684;
			
			public const int announcement_no_preview = 2131427690;
			
			public const int announcement_pending_action = 2131427691;
			
			public const int announcement_preview = 2131427543;
			
			public const int announcement_requires_confirmation = 2131427667;
			
			public const int announcement_responses = 2131427544;
			
			public const int announcement_status = 2131427685;
			
			public const int app_alpha = 2131427444;
			
			public const int app_desc = 2131427442;
			
			/// <summary>
			/// Neighbouring names need not have nearby values: app_desc is 2131427442, app_name
			/// 2131427369 and app_status 2131427499.
			/// </summary>
			public const int app_name = 2131427369;
			
			public const int app_status = 2131427499;
			
			public const int appbar_scrolling_view_behavior = 2131427360;
			
			public const int appupdater_btn_disable = 2131427421;
			
			public const int appupdater_btn_dismiss = 2131427422;
			
			public const int appupdater_btn_update = 2131427423;
			
			public const int appupdater_channel = 2131427424;
			
			public const int appupdater_channel_name = 2131427425;
			
			public const int appupdater_update_available = 2131427426;
			
			public const int appupdater_update_available_description_dialog = 2131427427;
			
			public const int appupdater_update_available_description_dialog_before_release_notes = 2131427428;
			
			public const int appupdater_update_available_description_notification = 2131427429;
			
			public const int appupdater_update_available_description_snackbar = 2131427430;
			
			public const int appupdater_update_not_available = 2131427431;
			
			public const int appupdater_update_not_available_description = 2131427432;
			
			public const int archive = 2131427477;
			
			public const int back = 2131427468;
			
			public const int barcode_scanner = 2131427661;
			
			/// <summary>
			/// In value order this sits between appbar_scrolling_view_behavior (2131427360) and
			/// character_counter_pattern (2131427362), though the three names lie far apart
			/// alphabetically.
			/// </summary>
			public const int bottom_sheet_behavior = 2131427361;
			
			public const int bracket_num = 2131427370;
			
			public const int bracket_str = 2131427371;
			
			/// <summary>
			/// The bsp_ names interleave two value runs. The multipliers, typefaces, sans_serif and
			/// the time placeholder and separator use 2131427406 to 2131427420. The rest, from
			/// bsp_day_picker_description to bsp_year_picker_description, use 2131427395 to
			/// 2131427405. So this first bsp_ name is not the lowest bsp_ value.
			/// </summary>
			public const int bsp_ampm_circle_radius_multiplier = 2131427406;
			
			public const int bsp_circle_radius_multiplier = 2131427407;
			
			public const int bsp_circle_radius_multiplier_24HourMode = 2131427408;
			
			public const int bsp_day_of_week_label_typeface = 2131427409;
			
			public const int bsp_day_picker_description = 2131427395;
			
			public const int bsp_deleted_key = 2131427396;
			
			public const int bsp_done_label = 2131427397;
			
			public const int bsp_hour_picker_description = 2131427398;
			
			public const int bsp_item_is_selected = 2131427399;
			
			public const int bsp_minute_picker_description = 2131427400;
			
			public const int bsp_numbers_radius_multiplier_inner = 2131427410;
			
			public const int bsp_numbers_radius_multiplier_normal = 2131427411;
			
			public const int bsp_numbers_radius_multiplier_outer = 2131427412;
			
			public const int bsp_radial_numbers_typeface = 2131427413;
			
			public const int bsp_sans_serif = 2131427414;
			
			public const int bsp_select_day = 2131427401;
			
			public const int bsp_select_hours = 2131427402;
			
			public const int bsp_select_minutes = 2131427403;
			
			public const int bsp_select_year = 2131427404;
			
			public const int bsp_selection_radius_multiplier = 2131427415;
			
			public const int bsp_text_size_multiplier_inner = 2131427416;
			
			public const int bsp_text_size_multiplier_normal = 2131427417;
			
			public const int bsp_text_size_multiplier_outer = 2131427418;
			
			public const int bsp_time_placeholder = 2131427419;
			
			public const int bsp_time_separator = 2131427420;
			
			public const int bsp_year_picker_description = 2131427405;
			
			public const int cancel = 2131427466;
			
			public const int cannot_remove_self = 2131427593;
			
			public const int captcha = 2131427519;
			
			public const int change_group_name = 2131427597;
			
			public const int change_group_picture = 2131427598;
			
			public const int change_profile_nickname = 2131427707;
			
			public const int change_profile_pic = 2131427703;
			
			public const int change_profile_username = 2131427708;
			
			/// <summary>
			/// Each channel name and its _desc partner hold consecutive values. By value the pairs
			/// run peer (2131427453), group, annc, then system (2131427459), not in name order.
			/// </summary>
			public const int channel_annc = 2131427457;
			
			public const int channel_annc_desc = 2131427458;
			
			public const int channel_group = 2131427455;
			
			public const int channel_group_desc = 2131427456;
			
			public const int channel_peer = 2131427453;
			
			public const int channel_peer_desc = 2131427454;
			
			public const int channel_system = 2131427459;
			
			public const int channel_system_desc = 2131427460;
			
			public const int character_counter_pattern = 2131427362;
			
			public const int chat = 2131427483;
			
			public const int class_info = 2131427584;
			
			public const int classes = 2131427711;
			
			public const int clear_badge = 2131427529;
			
			public const int close = 2131427467;
			
			public const int code_sent = 2131427523;
			
			public const int confirm = 2131427465;
			
			public const int connect_error = 2131427510;
			
			public const int connect_error_desc = 2131427511;
			
			public const int contact = 2131427646;
			
			public const int contact_add_phonebook = 2131427638;
			
			public const int contact_details = 2131427619;
			
			public const int contact_from_card = 2131427635;
			
			public const int contact_from_class = 2131427634;
			
			public const int contact_from_group = 2131427633;
			
			public const int contact_from_nowhere = 2131427637;
			
			public const int contact_from_phonebook = 2131427636;
			
			public const int contact_self_unavailable = 2131427639;
			
			public const int contacts = 2131427612;
			
			public const int contacts_selected = 2131427645;
			
			public const int contacts_selector = 2131427644;
			
			public const int copy = 2131427474;
			
			public const int copyright = 2131427443;
			
			public const int cp_actionmode_selected = 2131427389;
			
			public const int cp_contact_tab_title = 2131427390;
			
			public const int cp_group_tab_title = 2131427391;
			
			public const int cp_limit_reached = 2131427392;
			
			public const int cp_no_contacts = 2131427393;
			
			public const int cp_no_groups = 2131427394;
			
			public const int create_chat_menu = 2131427531;
			
			public const int create_class = 2131427694;
			
			public const int create_class_name = 2131427696;
			
			public const int create_failed = 2131427699;
			
			public const int create_group_chat = 2131427559;
			
			public const int create_institution = 2131427692;
			
			public const int create_school = 2131427693;
			
			public const int create_school_name = 2131427695;
			
			public const int create_success = 2131427698;
			
			public const int creating_announcement = 2131427683;
			
			public const int creating_group = 2131427578;
			
			public const int default_group_name = 2131427448;
			
			public const int default_school_name = 2131427445;
			
			public const int default_user_nickname = 2131427446;
			
			public const int default_user_username = 2131427447;
			
			public const int define_appupdater = 2131427433;
			
			public const int define_emoji = 2131427378;
			
			public const int delete = 2131427470;
			
			public const int delete_message_failed = 2131427550;
			
			public const int delete_message_success = 2131427551;
			
			public const int delete_session = 2131427654;
			
			public const int details_contacts = 2131427576;
			
			public const int details_mobile = 2131427577;
			
			public const int dialer = 2131427579;
			
			public const int dialer_delete = 2131427582;
			
			public const int dialer_next = 2131427581;
			
			public const int dialer_prompt = 2131427580;
			
			public const int disabled = 2131427491;
			
			public const int discovery = 2131427719;
			
			public const int dnd_desc = 2131427650;
			
			public const int dnd_opt = 2131427649;
			
			public const int done = 2131427479;
			
			public const int edit = 2131427480;
			
			public const int edit_profile = 2131427702;
			
			public const int emoji_placeholder = 2131427512;
			
			public const int enter = 2131427492;
			
			public const int enter_phone_number = 2131427565;
			
			public const int error_android_version_title = 2131427734;
			
			public const int error_android_version_video = 2131427735;
			
			public const int error_annc_content = 2131427682;
			
			public const int error_annc_recipient = 2131427681;
			
			public const int error_chat_route = 2131427731;
			
			public const int error_disconnected = 2131427730;
			
			public const int error_empty = 2131427721;
			
			public const int error_file_inaccessible = 2131427547;
			
			public const int error_illegal = 2131427722;
			
			public const int error_init_emoji = 2131427732;
			
			public const int error_load_captcha = 2131427522;
			
			public const int error_long = 2131427724;
			
			/// <summary>
			/// Used by its name as it stands. Its value, 2131427372, lies in the low run between
			/// bracket_str (2131427371) and general_all_pictures (2131427373), far from most other
			/// error_ names, such as error_unknown at 2131427720.
			/// </summary>
			public const int error_maximun_nine_photos = 2131427372;
			
			public const int error_none_selected = 2131427725;
			
			public const int error_phone_number = 2131427569;
			
			public const int error_refreshing = 2131427733;
			
			public const int error_retrieve_contacts = 2131427570;
			
			public const int error_send_message = 2131427728;
			
			public const int error_short = 2131427723;
			
			public const int error_time_machine = 2131427680;
			
			public const int error_too_few_members = 2131427571;
			
			public const int error_unknown = 2131427720;
			
			public const int error_user_detail = 2131427726;
			
			public const int error_user_ghost = 2131427727;
			
			public const int exit = 2131427487;
			
			public const int expired = 2131427631;
			
			public const int foreign_teachers = 2131427643;
			
			public const int forward = 2131427475;
			
			public const int forwarded = 2131427537;
			
			public const int friend_request = 2131427616;
			
			public const int friend_requests = 2131427617;
			
			public const int general_all_pictures = 2131427373;
			
			public const int general_cancel = 2131427374;
			
			public const int general_ok = 2131427375;
			
			public const int general_original = 2131427376;
			
			public const int general_send = 2131427377;
			
			public const int go = 2131427490;
			
			public const int group_admin = 2131427586;
			
			public const int group_chat = 2131427557;
			
			public const int group_chat_menu = 2131427558;
			
			public const int group_create_failed = 2131427572;
			
			public const int group_dnd = 2131427599;
			
			public const int group_dnd_desc = 2131427600;
			
			public const int group_dnd_time = 2131427601;
			
			public const int group_dnd_time_default = 2131427603;
			
			public const int group_dnd_time_desc = 2131427602;
			
			public const int group_identity = 2131427610;
			
			public const int group_info = 2131427583;
			
			public const int group_leave = 2131427607;
			
			public const int group_management = 2131427588;
			
			public const int group_member = 2131427587;
			
			public const int group_mute = 2131427604;
			
			public const int group_mute_desc = 2131427605;
			
			public const int group_name = 2131427560;
			
			public const int group_owner = 2131427585;
			
			public const int group_settings_disabled = 2131427606;
			
			public const int hh_mm = 2131427675;
			
			public const int hide_annc = 2131427538;
			
			public const int home = 2131427528;
			
			public const int invite_contacts = 2131427561;
			
			public const int invite_manual = 2131427564;
			
			public const int invite_phonebook = 2131427563;
			
			public const int invite_school = 2131427562;
			
			public const int join_now = 2131427718;
			
			public const int library_appupdater_author = 2131427434;
			
			public const int library_appupdater_authorWebsite = 2131427435;
			
			public const int library_appupdater_isOpenSource = 2131427436;
			
			public const int library_appupdater_libraryDescription = 2131427437;
			
			public const int library_appupdater_libraryName = 2131427438;
			
			public const int library_appupdater_libraryWebsite = 2131427439;
			
			public const int library_appupdater_licenseId = 2131427440;
			
			public const int library_appupdater_repositoryLink = 2131427441;
			
			public const int library_emoji_author = 2131427379;
			
			public const int library_emoji_isOpenSource = 2131427380;
			
			public const int library_emoji_libraryDescription = 2131427381;
			
			public const int library_emoji_libraryName = 2131427382;
			
			public const int library_emoji_libraryVersion = 2131427383;
			
			public const int library_emoji_libraryWebsite = 2131427384;
			
			public const int library_emoji_licenseId = 2131427385;
			
			public const int library_emoji_owner = 2131427386;
			
			public const int library_emoji_repositoryLink = 2131427387;
			
			public const int library_emoji_year = 2131427388;
			
			public const int loading_class_info = 2131427715;
			
			public const int local_teachers = 2131427642;
			
			public const int login = 2131427514;
			
			public const int login_required = 2131427508;
			
			public const int login_required_message = 2131427509;
			
			/// <summary>
			/// These four names show the order mismatch in small. Sorted as logout,
			/// logout_last_step, logout_message and logout_title, their values are 2131427742,
			/// 2131427745, 2131427744 and 2131427743.
			/// </summary>
			public const int logout = 2131427742;
			
			public const int logout_last_step = 2131427745;
			
			public const int logout_message = 2131427744;
			
			public const int logout_title = 2131427743;
			
			public const int mark = 2131427472;
			
			public const int me = 2131427700;
			
			public const int media = 2131427556;
			
			public const int message_options_error = 2131427546;
			
			public const int messages = 2131427530;
			
			public const int messaging_restricted = 2131427554;
			
			public const int mobile_invite_message = 2131427574;
			
			public const int mobile_invite_title = 2131427573;
			
			public const int mobile_number = 2131427515;
			
			public const int modify = 2131427481;
			
			public const int modify_group_settings = 2131427596;
			
			public const int my_barcode = 2131427660;
			
			public const int my_contacts = 2131427641;
			
			public const int new_annc = 2131427664;
			
			public const int next = 2131427469;
			
			public const int nickname = 2131427518;
			
			public const int notification = 2131427737;
			
			public const int notification_icon = 2131427740;
			
			public const int notification_icon_desc = 2131427741;
			
			public const int notification_mask = 2131427513;
			
			public const int ok = 2131427464;
			
			public const int open_sms_app = 2131427524;
			
			public const int password = 2131427516;
			
			public const int password_toggle_content_description = 2131427363;
			
			public const int path_password_eye = 2131427364;
			
			public const int path_password_eye_mask_strike_through = 2131427365;
			
			public const int path_password_eye_mask_visible = 2131427366;
			
			public const int path_password_strike_through = 2131427367;
			
			public const int permission_camera = 2131427496;
			
			public const int permission_contacts = 2131427497;
			
			public const int permission_denied = 2131427495;
			
			public const int permission_init = 2131427494;
			
			public const int permission_photos = 2131427498;
			
			public const int permission_required = 2131427493;
			
			public const int preferences = 2131427736;
			
			public const int profile = 2131427701;
			
			public const int profile_barcode_default = 2131427611;
			
			public const int profile_pic_canceled = 2131427706;
			
			public const int profile_pic_error = 2131427705;
			
			public const int profile_pic_uploaded = 2131427704;
			
			public const int push = 2131427669;
			
			public const int push_disabled_toast = 2131427450;
			
			public const int push_enabled_toast = 2131427449;
			
			public const int push_error_toast = 2131427451;
			
			public const int push_notification = 2131427738;
			
			public const int push_notification_desc = 2131427739;
			
			public const int push_registered = 2131427452;
			
			public const int query_global = 2131427533;
			
			public const int read = 2131427471;
			
			public const int recipients = 2131427663;
			
			public const int recovery = 2131427526;
			
			public const int register = 2131427517;
			
			public const int remove = 2131427489;
			
			public const int remove_group_helper = 2131427592;
			
			public const int remove_group_member = 2131427591;
			
			public const int remove_invitation = 2131427575;
			
			public const int request_intro = 2131427622;
			
			public const int request_intro_card = 2131427626;
			
			public const int request_intro_class = 2131427625;
			
			public const int request_intro_default = 2131427623;
			
			public const int request_intro_group = 2131427624;
			
			public const int request_sent_success = 2131427628;
			
			public const int retry = 2131427486;
			
			public const int schools = 2131427709;
			
			public const int schools_menu = 2131427710;
			
			public const int search_contacts = 2131427613;
			
			/// <summary>
			/// Takes 2131427347, the single slot between abc_toolbar_collapse_description
			/// (2131427346) and abc_font_family_body_1_material (2131427348).
			/// </summary>
			public const int search_menu_title = 2131427347;
			
			public const int search_result = 2131427534;
			
			public const int search_users = 2131427615;
			
			public const int select_contacts = 2131427640;
			
			public const int select_from_phonebook = 2131427566;
			
			public const int select_school = 2131427697;
			
			public const int selected_contacts = 2131427567;
			
			public const int selected_contacts_none = 2131427568;
			
			public const int send = 2131427485;
			
			public const int send_code = 2131427521;
			
			public const int send_message = 2131427482;
			
			public const int send_request = 2131427621;
			
			public const int session = 2131427535;
			
			public const int session_info = 2131427536;
			
			public const int session_prefs = 2131427648;
			
			public const int show_annc = 2131427539;
			
			public const int show_sender_desc = 2131427659;
			
			public const int show_sender_opt = 2131427658;
			
			public const int sms = 2131427670;
			
			public const int sms_code = 2131427520;
			
			public const int start_chat = 2131427627;
			
			/// <summary>
			/// The stat_ names run auth, fail, good, init, load, null, recv, send. Their values end
			/// in 504, 501, 507, 505, 500, 506, 502 and 503, together filling 2131427500 to
			/// 2131427507 in a different order.
			/// </summary>
			public const int stat_auth = 2131427504;
			
			public const int stat_fail = 2131427501;
			
			public const int stat_good = 2131427507;
			
			public const int stat_init = 2131427505;
			
			public const int stat_load = 2131427500;
			
			public const int stat_null = 2131427506;
			
			public const int stat_recv = 2131427502;
			
			public const int stat_send = 2131427503;
			
			public const int status_bar_notification_info_overflow = 2131427368;
			
			public const int status_none = 2131427689;
			
			public const int status_read = 2131427687;
			
			public const int status_unknown = 2131427688;
			
			public const int status_viewed = 2131427686;
			
			public const int take_back = 2131427476;
			
			public const int take_picture = 2131427540;
			
			public const int teachers = 2131427712;
			
			public const int teachers_added = 2131427714;
			
			public const int test_notification_content = 2131427462;
			
			public const int test_notification_prompt = 2131427463;
			
			public const int test_notification_title = 2131427461;
			
			public const int under_construction = 2131427729;
			
			public const int undo = 2131427488;
			
			public const int unfriend = 2131427632;
			
			public const int unknown_message_type = 2131427545;
			
			public const int unread = 2131427473;
			
			public const int upload = 2131427484;
			
			public const int users_found = 2131427618;
			
			/// <summary>
			/// The lowest string ID, 2131427328, has its low 16 bits all zero and sits near the end
			/// only because of its name. v7_preference_on takes the next value, 2131427329.
			/// </summary>
			public const int v7_preference_off = 2131427328;
			
			public const int v7_preference_on = 2131427329;
			
			public const int view = 2131427478;
			
			public const int view_group_members = 2131427589;
			
			public const int voice = 2131427671;
			
			public const int warning_delete_message = 2131427549;
			
			public const int warning_delete_session_message = 2131427656;
			
			public const int warning_delete_session_title = 2131427655;
			
			public const int warning_delete_title = 2131427548;
			
			public const int warning_join_group_message = 2131427717;
			
			public const int warning_join_group_title = 2131427716;
			
			public const int warning_leave_message = 2131427609;
			
			public const int warning_leave_title = 2131427608;
			
			public const int warning_remove_member_message = 2131427595;
			
			public const int warning_remove_member_title = 2131427594;
			
			/// <summary>
			/// Last declared but not the highest: this is 2131427555, while the maximum is
			/// logout_last_step at 2131427745. The class declares 418 names, and 2131427745 −
			/// 2131427328 + 1 also equals 418.
			/// </summary>
			public const int you_have_been_kicked = 2131427555;
			
			/// <summary>
			/// Inside Resource, the unqualified name String means this nested class rather than
			/// System.String. Code placed in Resource therefore needs the string keyword or
			/// global::System.String to refer to text.
			/// </summary>
			static String()
			{
				// Same single call as in the other nested classes. It cannot alter the const
				// string IDs, which callers already hold as literals.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Keeps the String holder from being instantiated, like its sibling classes.
			/// </summary>
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
