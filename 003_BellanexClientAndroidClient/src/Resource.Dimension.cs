#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient
{
	public partial class Resource
	{
		/// <summary>
		/// Each constant is an aapt resource id in the standard package-type-entry layout: the top
		/// byte 0x7f is the app package, the next byte 0x08 is the dimen type, and the low 16 bits
		/// are the entry index. For example, 0x7f080000 is 2131230720
		/// (fastscroll_default_thickness) and 0x7f08001a is 2131230746. The hex in each comment and
		/// the decimal value must always describe the same number. Entries are listed by name, not
		/// by id, so the entry indices do not run in order down the list. These values are
		/// regenerated from the resource files whenever resources change, so a hand edit here lasts
		/// only until the next build.
		/// </summary>
		public class Dimension
		{
			// aapt resource value: 0x7f08001a
			public const int abc_action_bar_content_inset_material = 2131230746;

			// aapt resource value: 0x7f08001b
			public const int abc_action_bar_content_inset_with_nav = 2131230747;

			// aapt resource value: 0x7f08000f
			public const int abc_action_bar_default_height_material = 2131230735;

			// aapt resource value: 0x7f08001c
			public const int abc_action_bar_default_padding_end_material = 2131230748;

			// aapt resource value: 0x7f08001d
			public const int abc_action_bar_default_padding_start_material = 2131230749;

			// aapt resource value: 0x7f08001f
			public const int abc_action_bar_elevation_material = 2131230751;

			// aapt resource value: 0x7f080020
			public const int abc_action_bar_icon_vertical_padding_material = 2131230752;

			// aapt resource value: 0x7f080021
			public const int abc_action_bar_overflow_padding_end_material = 2131230753;

			// aapt resource value: 0x7f080022
			public const int abc_action_bar_overflow_padding_start_material = 2131230754;

			// aapt resource value: 0x7f080010
			public const int abc_action_bar_progress_bar_size = 2131230736;

			// aapt resource value: 0x7f080023
			public const int abc_action_bar_stacked_max_height = 2131230755;

			// aapt resource value: 0x7f080024
			public const int abc_action_bar_stacked_tab_max_width = 2131230756;

			// aapt resource value: 0x7f080025
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131230757;

			// aapt resource value: 0x7f080026
			public const int abc_action_bar_subtitle_top_margin_material = 2131230758;

			// aapt resource value: 0x7f080027
			public const int abc_action_button_min_height_material = 2131230759;

			// aapt resource value: 0x7f080028
			public const int abc_action_button_min_width_material = 2131230760;

			// aapt resource value: 0x7f080029
			public const int abc_action_button_min_width_overflow_material = 2131230761;

			// aapt resource value: 0x7f08000e
			public const int abc_alert_dialog_button_bar_height = 2131230734;

			// aapt resource value: 0x7f08002a
			public const int abc_button_inset_horizontal_material = 2131230762;

			// aapt resource value: 0x7f08002b
			public const int abc_button_inset_vertical_material = 2131230763;

			// aapt resource value: 0x7f08002c
			public const int abc_button_padding_horizontal_material = 2131230764;

			// aapt resource value: 0x7f08002d
			public const int abc_button_padding_vertical_material = 2131230765;

			// aapt resource value: 0x7f08002e
			public const int abc_cascading_menus_min_smallest_width = 2131230766;

			// aapt resource value: 0x7f080013
			public const int abc_config_prefDialogWidth = 2131230739;

			// aapt resource value: 0x7f08002f
			public const int abc_control_corner_material = 2131230767;

			// aapt resource value: 0x7f080030
			public const int abc_control_inset_material = 2131230768;

			// aapt resource value: 0x7f080031
			public const int abc_control_padding_material = 2131230769;

			// aapt resource value: 0x7f080014
			public const int abc_dialog_fixed_height_major = 2131230740;

			// aapt resource value: 0x7f080015
			public const int abc_dialog_fixed_height_minor = 2131230741;

			// aapt resource value: 0x7f080016
			public const int abc_dialog_fixed_width_major = 2131230742;

			// aapt resource value: 0x7f080017
			public const int abc_dialog_fixed_width_minor = 2131230743;

			// aapt resource value: 0x7f080032
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131230770;

			// aapt resource value: 0x7f080033
			public const int abc_dialog_list_padding_top_no_title = 2131230771;

			// aapt resource value: 0x7f080018
			public const int abc_dialog_min_width_major = 2131230744;

			// aapt resource value: 0x7f080019
			public const int abc_dialog_min_width_minor = 2131230745;

			// aapt resource value: 0x7f080034
			public const int abc_dialog_padding_material = 2131230772;

			// aapt resource value: 0x7f080035
			public const int abc_dialog_padding_top_material = 2131230773;

			// aapt resource value: 0x7f080036
			public const int abc_dialog_title_divider_material = 2131230774;

			// aapt resource value: 0x7f080037
			public const int abc_disabled_alpha_material_dark = 2131230775;

			// aapt resource value: 0x7f080038
			public const int abc_disabled_alpha_material_light = 2131230776;

			// aapt resource value: 0x7f080039
			public const int abc_dropdownitem_icon_width = 2131230777;

			// aapt resource value: 0x7f08003a
			public const int abc_dropdownitem_text_padding_left = 2131230778;

			// aapt resource value: 0x7f08003b
			public const int abc_dropdownitem_text_padding_right = 2131230779;

			// aapt resource value: 0x7f08003c
			public const int abc_edit_text_inset_bottom_material = 2131230780;

			// aapt resource value: 0x7f08003d
			public const int abc_edit_text_inset_horizontal_material = 2131230781;

			// aapt resource value: 0x7f08003e
			public const int abc_edit_text_inset_top_material = 2131230782;

			// aapt resource value: 0x7f08003f
			public const int abc_floating_window_z = 2131230783;

			// aapt resource value: 0x7f080040
			public const int abc_list_item_padding_horizontal_material = 2131230784;

			// aapt resource value: 0x7f080041
			public const int abc_panel_menu_list_width = 2131230785;

			// aapt resource value: 0x7f080042
			public const int abc_progress_bar_height_material = 2131230786;

			// aapt resource value: 0x7f080043
			public const int abc_search_view_preferred_height = 2131230787;

			// aapt resource value: 0x7f080044
			public const int abc_search_view_preferred_width = 2131230788;

			// aapt resource value: 0x7f080045
			public const int abc_seekbar_track_background_height_material = 2131230789;

			// aapt resource value: 0x7f080046
			public const int abc_seekbar_track_progress_height_material = 2131230790;

			// aapt resource value: 0x7f080047
			public const int abc_select_dialog_padding_start_material = 2131230791;

			// aapt resource value: 0x7f08001e
			public const int abc_switch_padding = 2131230750;

			// aapt resource value: 0x7f080048
			public const int abc_text_size_body_1_material = 2131230792;

			// aapt resource value: 0x7f080049
			public const int abc_text_size_body_2_material = 2131230793;

			// aapt resource value: 0x7f08004a
			public const int abc_text_size_button_material = 2131230794;

			// aapt resource value: 0x7f08004b
			public const int abc_text_size_caption_material = 2131230795;

			// aapt resource value: 0x7f08004c
			public const int abc_text_size_display_1_material = 2131230796;

			// aapt resource value: 0x7f08004d
			public const int abc_text_size_display_2_material = 2131230797;

			// aapt resource value: 0x7f08004e
			public const int abc_text_size_display_3_material = 2131230798;

			// aapt resource value: 0x7f08004f
			public const int abc_text_size_display_4_material = 2131230799;

			// aapt resource value: 0x7f080050
			public const int abc_text_size_headline_material = 2131230800;

			// aapt resource value: 0x7f080051
			public const int abc_text_size_large_material = 2131230801;

			// aapt resource value: 0x7f080052
			public const int abc_text_size_medium_material = 2131230802;

			// aapt resource value: 0x7f080053
			public const int abc_text_size_menu_header_material = 2131230803;

			// aapt resource value: 0x7f080054
			public const int abc_text_size_menu_material = 2131230804;

			// aapt resource value: 0x7f080055
			public const int abc_text_size_small_material = 2131230805;

			// aapt resource value: 0x7f080056
			public const int abc_text_size_subhead_material = 2131230806;

			// aapt resource value: 0x7f080011
			public const int abc_text_size_subtitle_material_toolbar = 2131230737;

			// aapt resource value: 0x7f080057
			public const int abc_text_size_title_material = 2131230807;

			// aapt resource value: 0x7f080012
			public const int abc_text_size_title_material_toolbar = 2131230738;

			// aapt resource value: 0x7f080104
			public const int activity_horizontal_margin = 2131230980;

			// aapt resource value: 0x7f080105
			public const int activity_vertical_margin = 2131230981;

			// aapt resource value: 0x7f08010f
			public const int borderless_text_size = 2131230991;

			// aapt resource value: 0x7f0800a3
			public const int bottombar_height = 2131230883;

			// aapt resource value: 0x7f0800d0
			public const int bsp_alert_dialog_action_area_height = 2131230928;

			// aapt resource value: 0x7f0800d1
			public const int bsp_alert_dialog_action_area_right_padding = 2131230929;

			// aapt resource value: 0x7f0800b3
			public const int bsp_alert_dialog_width = 2131230899;

			// aapt resource value: 0x7f0800d2
			public const int bsp_ampm_label_size = 2131230930;

			// aapt resource value: 0x7f0800d3
			public const int bsp_ampm_left_padding = 2131230931;

			// aapt resource value: 0x7f0800b4
			public const int bsp_bottom_sheet_dialog_width = 2131230900;

			// aapt resource value: 0x7f0800d4
			public const int bsp_bottom_sheet_edge_margin = 2131230932;

			// aapt resource value: 0x7f0800ae
			public const int bsp_bottom_sheet_grid_picker_fab_elevation = 2131230894;

			// aapt resource value: 0x7f0800af
			public const int bsp_bottom_sheet_grid_picker_fab_margin = 2131230895;

			// aapt resource value: 0x7f0800d5
			public const int bsp_bottom_sheet_grid_picker_fab_size_large = 2131230933;

			// aapt resource value: 0x7f0800ff
			public const int bsp_bottom_sheet_grid_picker_padding_end = 2131230975;

			// aapt resource value: 0x7f080100
			public const int bsp_bottom_sheet_grid_picker_padding_start = 2131230976;

			// aapt resource value: 0x7f0800b5
			public const int bsp_bottom_sheet_grid_picker_padding_top = 2131230901;

			// aapt resource value: 0x7f0800b6
			public const int bsp_bottom_sheet_grid_picker_peek_height = 2131230902;

			// aapt resource value: 0x7f0800d6
			public const int bsp_bottom_sheet_vertical_space = 2131230934;

			// aapt resource value: 0x7f0800cf
			public const int bsp_bottom_sheet_width = 2131230927;

			// aapt resource value: 0x7f0800d7
			public const int bsp_date_picker_component_width = 2131230935;

			// aapt resource value: 0x7f0800d8
			public const int bsp_date_picker_header_height = 2131230936;

			// aapt resource value: 0x7f0800d9
			public const int bsp_date_picker_header_text_size = 2131230937;

			// aapt resource value: 0x7f0800b7
			public const int bsp_date_picker_view_animator_height = 2131230903;

			// aapt resource value: 0x7f0800b8
			public const int bsp_day_number_select_circle_radius = 2131230904;

			// aapt resource value: 0x7f0800da
			public const int bsp_day_number_size = 2131230938;

			// aapt resource value: 0x7f0800b9
			public const int bsp_dialog_height = 2131230905;

			// aapt resource value: 0x7f0800db
			public const int bsp_done_button_height = 2131230939;

			// aapt resource value: 0x7f0800dc
			public const int bsp_done_label_size = 2131230940;

			// aapt resource value: 0x7f0800dd
			public const int bsp_extra_time_label_margin = 2131230941;

			// aapt resource value: 0x7f0800de
			public const int bsp_fab_elevation = 2131230942;

			// aapt resource value: 0x7f0800b0
			public const int bsp_fab_margin = 2131230896;

			// aapt resource value: 0x7f0800b1
			public const int bsp_fab_margin_top = 2131230897;

			// aapt resource value: 0x7f0800df
			public const int bsp_footer_height = 2131230943;

			// aapt resource value: 0x7f0800ba
			public const int bsp_grid_element_text_size = 2131230906;

			// aapt resource value: 0x7f0800bb
			public const int bsp_gridpicker_button_height = 2131230907;

			// aapt resource value: 0x7f0800bc
			public const int bsp_gridpicker_button_text_size = 2131230908;

			// aapt resource value: 0x7f0800bd
			public const int bsp_gridpicker_padding_bottom = 2131230909;

			// aapt resource value: 0x7f0800e0
			public const int bsp_gridpicker_padding_end = 2131230944;

			// aapt resource value: 0x7f0800e1
			public const int bsp_gridpicker_padding_start = 2131230945;

			// aapt resource value: 0x7f0800be
			public const int bsp_gridpicker_padding_top = 2131230910;

			// aapt resource value: 0x7f0800e2
			public const int bsp_half_day_icon_padding = 2131230946;

			// aapt resource value: 0x7f0800e3
			public const int bsp_half_day_icon_size = 2131230947;

			// aapt resource value: 0x7f0800e4
			public const int bsp_header_height = 2131230948;

			// aapt resource value: 0x7f0800bf
			public const int bsp_left_side_width = 2131230911;

			// aapt resource value: 0x7f0800e5
			public const int bsp_minimum_margin_sides = 2131230949;

			// aapt resource value: 0x7f0800e6
			public const int bsp_minimum_margin_top_bottom = 2131230950;

			// aapt resource value: 0x7f0800e7
			public const int bsp_month_day_label_text_size = 2131230951;

			// aapt resource value: 0x7f0800e8
			public const int bsp_month_label_size = 2131230952;

			// aapt resource value: 0x7f0800e9
			public const int bsp_month_list_item_header_height = 2131230953;

			// aapt resource value: 0x7f0800ea
			public const int bsp_month_list_item_header_height_no_title = 2131230954;

			// aapt resource value: 0x7f0800eb
			public const int bsp_month_navigation_bar_height = 2131230955;

			// aapt resource value: 0x7f0800ec
			public const int bsp_month_picker_month_label_size = 2131230956;

			// aapt resource value: 0x7f0800ed
			public const int bsp_month_select_circle_radius = 2131230957;

			// aapt resource value: 0x7f0800c0
			public const int bsp_month_view_edge_padding = 2131230912;

			// aapt resource value: 0x7f0800c1
			public const int bsp_month_view_top_padding = 2131230913;

			// aapt resource value: 0x7f0800c2
			public const int bsp_number_grid_24_hour_item_primary_text_size = 2131230914;

			// aapt resource value: 0x7f0800c3
			public const int bsp_number_grid_24_hour_item_secondary_text_size = 2131230915;

			// aapt resource value: 0x7f0800c4
			public const int bsp_number_grid_minute_text_size = 2131230916;

			// aapt resource value: 0x7f0800c5
			public const int bsp_numberpad_time_picker_alt_button_text_size = 2131230917;

			// aapt resource value: 0x7f0800ee
			public const int bsp_numberpad_time_picker_ampm_header_margin_end = 2131230958;

			// aapt resource value: 0x7f0800ef
			public const int bsp_numberpad_time_picker_ampm_header_margin_start = 2131230959;

			// aapt resource value: 0x7f0800f0
			public const int bsp_numberpad_time_picker_backspace_button_width = 2131230960;

			// aapt resource value: 0x7f0800f1
			public const int bsp_numberpad_time_picker_backspace_icon_size = 2131230961;

			// aapt resource value: 0x7f0800c6
			public const int bsp_numberpad_time_picker_header_height = 2131230918;

			// aapt resource value: 0x7f0800c7
			public const int bsp_numberpad_time_picker_input_ampm_text_size = 2131230919;

			// aapt resource value: 0x7f0800c8
			public const int bsp_numberpad_time_picker_input_time_text_size = 2131230920;

			// aapt resource value: 0x7f0800f2
			public const int bsp_numeric_keypad_backspace_height = 2131230962;

			// aapt resource value: 0x7f0800b2
			public const int bsp_numeric_keypad_cell_height = 2131230898;

			// aapt resource value: 0x7f0800f3
			public const int bsp_numeric_keypad_height = 2131230963;

			// aapt resource value: 0x7f0800f4
			public const int bsp_numeric_keypad_output_box_height = 2131230964;

			// aapt resource value: 0x7f0800f5
			public const int bsp_peek_height_upper_limit = 2131230965;

			// aapt resource value: 0x7f0800f6
			public const int bsp_picker_dimen = 2131230966;

			// aapt resource value: 0x7f0800f7
			public const int bsp_selected_calendar_layout_height = 2131230967;

			// aapt resource value: 0x7f0800c9
			public const int bsp_selected_calendar_layout_keyline = 2131230921;

			// aapt resource value: 0x7f0800ca
			public const int bsp_selected_calendar_layout_top_keyline = 2131230922;

			// aapt resource value: 0x7f0800cb
			public const int bsp_selected_date_day_size = 2131230923;

			// aapt resource value: 0x7f0800cc
			public const int bsp_selected_date_month_size = 2131230924;

			// aapt resource value: 0x7f0800cd
			public const int bsp_selected_date_year_size = 2131230925;

			// aapt resource value: 0x7f0800f8
			public const int bsp_separator_padding = 2131230968;

			// aapt resource value: 0x7f0800f9
			public const int bsp_tablet_fab_elevation = 2131230969;

			// aapt resource value: 0x7f0800fa
			public const int bsp_text_size_display_3 = 2131230970;

			// aapt resource value: 0x7f0800fb
			public const int bsp_time_label_size = 2131230971;

			// aapt resource value: 0x7f0800ce
			public const int bsp_time_picker_pad_height = 2131230926;

			// aapt resource value: 0x7f0800fc
			public const int bsp_year_label_height = 2131230972;

			// aapt resource value: 0x7f0800fd
			public const int bsp_year_label_selected_text_size = 2131230973;

			// aapt resource value: 0x7f0800fe
			public const int bsp_year_label_text_size = 2131230974;

			// aapt resource value: 0x7f080109
			public const int button_height = 2131230985;

			// aapt resource value: 0x7f08000b
			public const int cardview_compat_inset_shadow = 2131230731;

			// aapt resource value: 0x7f08000c
			public const int cardview_default_elevation = 2131230732;

			// aapt resource value: 0x7f08000d
			public const int cardview_default_radius = 2131230733;

			// aapt resource value: 0x7f080093
			public const int compat_button_inset_horizontal_material = 2131230867;

			// aapt resource value: 0x7f080094
			public const int compat_button_inset_vertical_material = 2131230868;

			// aapt resource value: 0x7f080095
			public const int compat_button_padding_horizontal_material = 2131230869;

			// aapt resource value: 0x7f080096
			public const int compat_button_padding_vertical_material = 2131230870;

			// aapt resource value: 0x7f080097
			public const int compat_control_corner_material = 2131230871;

			// aapt resource value: 0x7f080106
			public const int content_horizontal_margin = 2131230982;

			// aapt resource value: 0x7f080108
			public const int content_small = 2131230984;

			// aapt resource value: 0x7f080107
			public const int content_vertical_margin = 2131230983;

			// aapt resource value: 0x7f080103
			public const int default_button_height = 2131230979;

			// aapt resource value: 0x7f080101
			public const int default_edittext_height = 2131230977;

			// aapt resource value: 0x7f08000a
			public const int default_gap = 2131230730;

			// aapt resource value: 0x7f080071
			public const int design_appbar_elevation = 2131230833;

			// aapt resource value: 0x7f080072
			public const int design_bottom_navigation_active_item_max_width = 2131230834;

			// aapt resource value: 0x7f080073
			public const int design_bottom_navigation_active_text_size = 2131230835;

			// aapt resource value: 0x7f080074
			public const int design_bottom_navigation_elevation = 2131230836;

			// aapt resource value: 0x7f080075
			public const int design_bottom_navigation_height = 2131230837;

			// aapt resource value: 0x7f080076
			public const int design_bottom_navigation_item_max_width = 2131230838;

			// aapt resource value: 0x7f080077
			public const int design_bottom_navigation_item_min_width = 2131230839;

			// aapt resource value: 0x7f080078
			public const int design_bottom_navigation_margin = 2131230840;

			// aapt resource value: 0x7f080079
			public const int design_bottom_navigation_shadow_height = 2131230841;

			// aapt resource value: 0x7f08007a
			public const int design_bottom_navigation_text_size = 2131230842;

			// aapt resource value: 0x7f08007b
			public const int design_bottom_sheet_modal_elevation = 2131230843;

			// aapt resource value: 0x7f08007c
			public const int design_bottom_sheet_peek_height_min = 2131230844;

			// aapt resource value: 0x7f08007d
			public const int design_fab_border_width = 2131230845;

			// aapt resource value: 0x7f08007e
			public const int design_fab_elevation = 2131230846;

			// aapt resource value: 0x7f08007f
			public const int design_fab_image_size = 2131230847;

			// aapt resource value: 0x7f080080
			public const int design_fab_size_mini = 2131230848;

			// aapt resource value: 0x7f080081
			public const int design_fab_size_normal = 2131230849;

			// aapt resource value: 0x7f080082
			public const int design_fab_translation_z_pressed = 2131230850;

			// aapt resource value: 0x7f080083
			public const int design_navigation_elevation = 2131230851;

			// aapt resource value: 0x7f080084
			public const int design_navigation_icon_padding = 2131230852;

			// aapt resource value: 0x7f080085
			public const int design_navigation_icon_size = 2131230853;

			// aapt resource value: 0x7f080069
			public const int design_navigation_max_width = 2131230825;

			// aapt resource value: 0x7f080086
			public const int design_navigation_padding_bottom = 2131230854;

			// aapt resource value: 0x7f080087
			public const int design_navigation_separator_vertical_padding = 2131230855;

			// aapt resource value: 0x7f08006a
			public const int design_snackbar_action_inline_max_width = 2131230826;

			// aapt resource value: 0x7f08006b
			public const int design_snackbar_background_corner_radius = 2131230827;

			// aapt resource value: 0x7f080088
			public const int design_snackbar_elevation = 2131230856;

			// aapt resource value: 0x7f08006c
			public const int design_snackbar_extra_spacing_horizontal = 2131230828;

			// aapt resource value: 0x7f08006d
			public const int design_snackbar_max_width = 2131230829;

			// aapt resource value: 0x7f08006e
			public const int design_snackbar_min_width = 2131230830;

			// aapt resource value: 0x7f080089
			public const int design_snackbar_padding_horizontal = 2131230857;

			// aapt resource value: 0x7f08008a
			public const int design_snackbar_padding_vertical = 2131230858;

			// aapt resource value: 0x7f08006f
			public const int design_snackbar_padding_vertical_2lines = 2131230831;

			// aapt resource value: 0x7f08008b
			public const int design_snackbar_text_size = 2131230859;

			// aapt resource value: 0x7f08008c
			public const int design_tab_max_width = 2131230860;

			// aapt resource value: 0x7f080070
			public const int design_tab_scrollable_min_width = 2131230832;

			// aapt resource value: 0x7f08008d
			public const int design_tab_text_size = 2131230861;

			// aapt resource value: 0x7f08008e
			public const int design_tab_text_size_2line = 2131230862;

			// aapt resource value: 0x7f080058
			public const int disabled_alpha_material_dark = 2131230808;

			// aapt resource value: 0x7f080059
			public const int disabled_alpha_material_light = 2131230809;

			// aapt resource value: 0x7f0800ab
			public const int emoji_grid_view_column_width = 2131230891;

			// aapt resource value: 0x7f0800ac
			public const int emoji_grid_view_spacing = 2131230892;

			// aapt resource value: 0x7f0800ad
			public const int emoji_keyboard_height = 2131230893;

			// aapt resource value: 0x7f080000
			public const int fastscroll_default_thickness = 2131230720;

			// aapt resource value: 0x7f080001
			public const int fastscroll_margin = 2131230721;

			// aapt resource value: 0x7f080002
			public const int fastscroll_minimum_range = 2131230722;

			// aapt resource value: 0x7f08005a
			public const int highlight_alpha_material_colored = 2131230810;

			// aapt resource value: 0x7f08005b
			public const int highlight_alpha_material_dark = 2131230811;

			// aapt resource value: 0x7f08005c
			public const int highlight_alpha_material_light = 2131230812;

			// aapt resource value: 0x7f08005d
			public const int hint_alpha_material_dark = 2131230813;

			// aapt resource value: 0x7f08005e
			public const int hint_alpha_material_light = 2131230814;

			// aapt resource value: 0x7f08005f
			public const int hint_pressed_alpha_material_dark = 2131230815;

			// aapt resource value: 0x7f080060
			public const int hint_pressed_alpha_material_light = 2131230816;

			// aapt resource value: 0x7f08010e
			public const int icon_size = 2131230990;

			// aapt resource value: 0x7f080003
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131230723;

			// aapt resource value: 0x7f080004
			public const int item_touch_helper_swipe_escape_max_velocity = 2131230724;

			// aapt resource value: 0x7f080005
			public const int item_touch_helper_swipe_escape_velocity = 2131230725;

			// aapt resource value: 0x7f080102
			public const int large_edittext_height = 2131230978;

			// aapt resource value: 0x7f08010c
			public const int large_margin = 2131230988;

			// aapt resource value: 0x7f0800a5
			public const int list_item_height = 2131230885;

			// aapt resource value: 0x7f0800a6
			public const int margin_huge = 2131230886;

			// aapt resource value: 0x7f0800a7
			public const int margin_large = 2131230887;

			// aapt resource value: 0x7f0800a8
			public const int margin_medium = 2131230888;

			// aapt resource value: 0x7f0800a9
			public const int margin_small = 2131230889;

			// aapt resource value: 0x7f0800aa
			public const int margin_tiny = 2131230890;

			// aapt resource value: 0x7f08010b
			public const int medium_margin = 2131230987;

			// aapt resource value: 0x7f080098
			public const int notification_action_icon_size = 2131230872;

			// aapt resource value: 0x7f080099
			public const int notification_action_text_size = 2131230873;

			// aapt resource value: 0x7f08009a
			public const int notification_big_circle_margin = 2131230874;

			// aapt resource value: 0x7f080090
			public const int notification_content_margin_start = 2131230864;

			// aapt resource value: 0x7f08009b
			public const int notification_large_icon_height = 2131230875;

			// aapt resource value: 0x7f08009c
			public const int notification_large_icon_width = 2131230876;

			// aapt resource value: 0x7f080091
			public const int notification_main_column_padding_top = 2131230865;

			// aapt resource value: 0x7f080092
			public const int notification_media_narrow_margin = 2131230866;

			// aapt resource value: 0x7f08009d
			public const int notification_right_icon_size = 2131230877;

			// aapt resource value: 0x7f08008f
			public const int notification_right_side_padding_top = 2131230863;

			// aapt resource value: 0x7f08009e
			public const int notification_small_icon_background_padding = 2131230878;

			// aapt resource value: 0x7f08009f
			public const int notification_small_icon_size_as_large = 2131230879;

			// aapt resource value: 0x7f0800a0
			public const int notification_subtext_size = 2131230880;

			// aapt resource value: 0x7f0800a1
			public const int notification_top_pad = 2131230881;

			// aapt resource value: 0x7f0800a2
			public const int notification_top_pad_large_text = 2131230882;

			// aapt resource value: 0x7f080006
			public const int preference_icon_minWidth = 2131230726;

			// aapt resource value: 0x7f080007
			public const int preference_seekbar_padding_end = 2131230727;

			// aapt resource value: 0x7f080008
			public const int preference_seekbar_padding_start = 2131230728;

			// aapt resource value: 0x7f080009
			public const int preference_seekbar_value_width = 2131230729;

			// aapt resource value: 0x7f08010a
			public const int small_margin = 2131230986;

			// aapt resource value: 0x7f08010d
			public const int text_padding = 2131230989;

			// aapt resource value: 0x7f0800a4
			public const int toolbar_height = 2131230884;

			// aapt resource value: 0x7f080061
			public const int tooltip_corner_radius = 2131230817;

			// aapt resource value: 0x7f080062
			public const int tooltip_horizontal_padding = 2131230818;

			// aapt resource value: 0x7f080063
			public const int tooltip_margin = 2131230819;

			// aapt resource value: 0x7f080064
			public const int tooltip_precise_anchor_extra_offset = 2131230820;

			// aapt resource value: 0x7f080065
			public const int tooltip_precise_anchor_threshold = 2131230821;

			// aapt resource value: 0x7f080066
			public const int tooltip_vertical_padding = 2131230822;

			// aapt resource value: 0x7f080067
			public const int tooltip_y_offset_non_touch = 2131230823;

			// aapt resource value: 0x7f080068
			public const int tooltip_y_offset_touch = 2131230824;

			/// <summary>
			/// Runs once, when the runtime first initializes this type. Reading a const field never
			/// triggers it, because C# compiles each const value directly into the calling code.
			/// </summary>
			static Dimension()
			{
				// Asks the Xamarin.Android runtime to reconcile resource id values across the app
				// and its referenced library assemblies. The referenced libraries, such as the
				// support, design and picker libraries, contribute the abc_, design_ and bsp_
				// entries seen here.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			/// <summary>
			/// The class holds only constants, so the private constructor means it is never
			/// instantiated.
			/// </summary>
			private Dimension()
			{
			}
		}
	}
}
#pragma warning restore 1591
