#pragma warning disable 1591

namespace OudDozanNew {
	
	
	public partial class Resource {
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f0b0012
			public const int abc_action_bar_content_inset_material = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int abc_action_bar_content_inset_with_nav = 2131427347;
			
			// aapt resource value: 0x7f0b0007
			public const int abc_action_bar_default_height_material = 2131427335;
			
			// aapt resource value: 0x7f0b0014
			public const int abc_action_bar_default_padding_end_material = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int abc_action_bar_default_padding_start_material = 2131427349;
			
			// aapt resource value: 0x7f0b0017
			public const int abc_action_bar_elevation_material = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int abc_action_bar_icon_vertical_padding_material = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int abc_action_bar_overflow_padding_end_material = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int abc_action_bar_overflow_padding_start_material = 2131427354;
			
			// aapt resource value: 0x7f0b0008
			public const int abc_action_bar_progress_bar_size = 2131427336;
			
			// aapt resource value: 0x7f0b001b
			public const int abc_action_bar_stacked_max_height = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int abc_action_bar_stacked_tab_max_width = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int abc_action_bar_subtitle_top_margin_material = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int abc_action_button_min_height_material = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int abc_action_button_min_width_material = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int abc_action_button_min_width_overflow_material = 2131427361;
			
			// aapt resource value: 0x7f0b0006
			public const int abc_alert_dialog_button_bar_height = 2131427334;
			
			// aapt resource value: 0x7f0b0022
			public const int abc_button_inset_horizontal_material = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int abc_button_inset_vertical_material = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int abc_button_padding_horizontal_material = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int abc_button_padding_vertical_material = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public const int abc_cascading_menus_min_smallest_width = 2131427366;
			
			// aapt resource value: 0x7f0b000b
			public const int abc_config_prefDialogWidth = 2131427339;
			
			// aapt resource value: 0x7f0b0027
			public const int abc_control_corner_material = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int abc_control_inset_material = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int abc_control_padding_material = 2131427369;
			
			// aapt resource value: 0x7f0b000c
			public const int abc_dialog_fixed_height_major = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int abc_dialog_fixed_height_minor = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int abc_dialog_fixed_width_major = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int abc_dialog_fixed_width_minor = 2131427343;
			
			// aapt resource value: 0x7f0b002a
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public const int abc_dialog_list_padding_top_no_title = 2131427371;
			
			// aapt resource value: 0x7f0b0010
			public const int abc_dialog_min_width_major = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int abc_dialog_min_width_minor = 2131427345;
			
			// aapt resource value: 0x7f0b002c
			public const int abc_dialog_padding_material = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int abc_dialog_padding_top_material = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int abc_dialog_title_divider_material = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int abc_disabled_alpha_material_dark = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int abc_disabled_alpha_material_light = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int abc_dropdownitem_icon_width = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int abc_dropdownitem_text_padding_left = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int abc_dropdownitem_text_padding_right = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public const int abc_edit_text_inset_bottom_material = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public const int abc_edit_text_inset_horizontal_material = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int abc_edit_text_inset_top_material = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int abc_floating_window_z = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int abc_list_item_padding_horizontal_material = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int abc_panel_menu_list_width = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int abc_progress_bar_height_material = 2131427386;
			
			// aapt resource value: 0x7f0b003b
			public const int abc_search_view_preferred_height = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int abc_search_view_preferred_width = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int abc_seekbar_track_background_height_material = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int abc_seekbar_track_progress_height_material = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int abc_select_dialog_padding_start_material = 2131427391;
			
			// aapt resource value: 0x7f0b0016
			public const int abc_switch_padding = 2131427350;
			
			// aapt resource value: 0x7f0b0040
			public const int abc_text_size_body_1_material = 2131427392;
			
			// aapt resource value: 0x7f0b0041
			public const int abc_text_size_body_2_material = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int abc_text_size_button_material = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public const int abc_text_size_caption_material = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int abc_text_size_display_1_material = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int abc_text_size_display_2_material = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public const int abc_text_size_display_3_material = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int abc_text_size_display_4_material = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int abc_text_size_headline_material = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public const int abc_text_size_large_material = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int abc_text_size_medium_material = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int abc_text_size_menu_header_material = 2131427403;
			
			// aapt resource value: 0x7f0b004c
			public const int abc_text_size_menu_material = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public const int abc_text_size_small_material = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int abc_text_size_subhead_material = 2131427406;
			
			// aapt resource value: 0x7f0b0009
			public const int abc_text_size_subtitle_material_toolbar = 2131427337;
			
			// aapt resource value: 0x7f0b004f
			public const int abc_text_size_title_material = 2131427407;
			
			// aapt resource value: 0x7f0b000a
			public const int abc_text_size_title_material_toolbar = 2131427338;
			
			// aapt resource value: 0x7f0b008b
			public const int compat_button_inset_horizontal_material = 2131427467;
			
			// aapt resource value: 0x7f0b008c
			public const int compat_button_inset_vertical_material = 2131427468;
			
			// aapt resource value: 0x7f0b008d
			public const int compat_button_padding_horizontal_material = 2131427469;
			
			// aapt resource value: 0x7f0b008e
			public const int compat_button_padding_vertical_material = 2131427470;
			
			// aapt resource value: 0x7f0b008f
			public const int compat_control_corner_material = 2131427471;
			
			// aapt resource value: 0x7f0b0069
			public const int design_appbar_elevation = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int design_bottom_navigation_active_item_max_width = 2131427434;
			
			// aapt resource value: 0x7f0b006b
			public const int design_bottom_navigation_active_text_size = 2131427435;
			
			// aapt resource value: 0x7f0b006c
			public const int design_bottom_navigation_elevation = 2131427436;
			
			// aapt resource value: 0x7f0b006d
			public const int design_bottom_navigation_height = 2131427437;
			
			// aapt resource value: 0x7f0b006e
			public const int design_bottom_navigation_item_max_width = 2131427438;
			
			// aapt resource value: 0x7f0b006f
			public const int design_bottom_navigation_item_min_width = 2131427439;
			
			// aapt resource value: 0x7f0b0070
			public const int design_bottom_navigation_margin = 2131427440;
			
			// aapt resource value: 0x7f0b0071
			public const int design_bottom_navigation_shadow_height = 2131427441;
			
			// aapt resource value: 0x7f0b0072
			public const int design_bottom_navigation_text_size = 2131427442;
			
			// aapt resource value: 0x7f0b0073
			public const int design_bottom_sheet_modal_elevation = 2131427443;
			
			// aapt resource value: 0x7f0b0074
			public const int design_bottom_sheet_peek_height_min = 2131427444;
			
			// aapt resource value: 0x7f0b0075
			public const int design_fab_border_width = 2131427445;
			
			// aapt resource value: 0x7f0b0076
			public const int design_fab_elevation = 2131427446;
			
			// aapt resource value: 0x7f0b0077
			public const int design_fab_image_size = 2131427447;
			
			// aapt resource value: 0x7f0b0078
			public const int design_fab_size_mini = 2131427448;
			
			// aapt resource value: 0x7f0b0079
			public const int design_fab_size_normal = 2131427449;
			
			// aapt resource value: 0x7f0b007a
			public const int design_fab_translation_z_pressed = 2131427450;
			
			// aapt resource value: 0x7f0b007b
			public const int design_navigation_elevation = 2131427451;
			
			// aapt resource value: 0x7f0b007c
			public const int design_navigation_icon_padding = 2131427452;
			
			// aapt resource value: 0x7f0b007d
			public const int design_navigation_icon_size = 2131427453;
			
			// aapt resource value: 0x7f0b0061
			public const int design_navigation_max_width = 2131427425;
			
			// aapt resource value: 0x7f0b007e
			public const int design_navigation_padding_bottom = 2131427454;
			
			// aapt resource value: 0x7f0b007f
			public const int design_navigation_separator_vertical_padding = 2131427455;
			
			// aapt resource value: 0x7f0b0062
			public const int design_snackbar_action_inline_max_width = 2131427426;
			
			// aapt resource value: 0x7f0b0063
			public const int design_snackbar_background_corner_radius = 2131427427;
			
			// aapt resource value: 0x7f0b0080
			public const int design_snackbar_elevation = 2131427456;
			
			// aapt resource value: 0x7f0b0064
			public const int design_snackbar_extra_spacing_horizontal = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int design_snackbar_max_width = 2131427429;
			
			// aapt resource value: 0x7f0b0066
			public const int design_snackbar_min_width = 2131427430;
			
			// aapt resource value: 0x7f0b0081
			public const int design_snackbar_padding_horizontal = 2131427457;
			
			// aapt resource value: 0x7f0b0082
			public const int design_snackbar_padding_vertical = 2131427458;
			
			// aapt resource value: 0x7f0b0067
			public const int design_snackbar_padding_vertical_2lines = 2131427431;
			
			// aapt resource value: 0x7f0b0083
			public const int design_snackbar_text_size = 2131427459;
			
			// aapt resource value: 0x7f0b0084
			public const int design_tab_max_width = 2131427460;
			
			// aapt resource value: 0x7f0b0068
			public const int design_tab_scrollable_min_width = 2131427432;
			
			// aapt resource value: 0x7f0b0085
			public const int design_tab_text_size = 2131427461;
			
			// aapt resource value: 0x7f0b0086
			public const int design_tab_text_size_2line = 2131427462;
			
			// aapt resource value: 0x7f0b0050
			public const int disabled_alpha_material_dark = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public const int disabled_alpha_material_light = 2131427409;
			
			// aapt resource value: 0x7f0b009b
			public const int fab_margin = 2131427483;
			
			// aapt resource value: 0x7f0b0000
			public const int fastscroll_default_thickness = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int fastscroll_margin = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int fastscroll_minimum_range = 2131427330;
			
			// aapt resource value: 0x7f0b0052
			public const int highlight_alpha_material_colored = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int highlight_alpha_material_dark = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int highlight_alpha_material_light = 2131427412;
			
			// aapt resource value: 0x7f0b0055
			public const int hint_alpha_material_dark = 2131427413;
			
			// aapt resource value: 0x7f0b0056
			public const int hint_alpha_material_light = 2131427414;
			
			// aapt resource value: 0x7f0b0057
			public const int hint_pressed_alpha_material_dark = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public const int hint_pressed_alpha_material_light = 2131427416;
			
			// aapt resource value: 0x7f0b0003
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int item_touch_helper_swipe_escape_max_velocity = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int item_touch_helper_swipe_escape_velocity = 2131427333;
			
			// aapt resource value: 0x7f0b0090
			public const int notification_action_icon_size = 2131427472;
			
			// aapt resource value: 0x7f0b0091
			public const int notification_action_text_size = 2131427473;
			
			// aapt resource value: 0x7f0b0092
			public const int notification_big_circle_margin = 2131427474;
			
			// aapt resource value: 0x7f0b0088
			public const int notification_content_margin_start = 2131427464;
			
			// aapt resource value: 0x7f0b0093
			public const int notification_large_icon_height = 2131427475;
			
			// aapt resource value: 0x7f0b0094
			public const int notification_large_icon_width = 2131427476;
			
			// aapt resource value: 0x7f0b0089
			public const int notification_main_column_padding_top = 2131427465;
			
			// aapt resource value: 0x7f0b008a
			public const int notification_media_narrow_margin = 2131427466;
			
			// aapt resource value: 0x7f0b0095
			public const int notification_right_icon_size = 2131427477;
			
			// aapt resource value: 0x7f0b0087
			public const int notification_right_side_padding_top = 2131427463;
			
			// aapt resource value: 0x7f0b0096
			public const int notification_small_icon_background_padding = 2131427478;
			
			// aapt resource value: 0x7f0b0097
			public const int notification_small_icon_size_as_large = 2131427479;
			
			// aapt resource value: 0x7f0b0098
			public const int notification_subtext_size = 2131427480;
			
			// aapt resource value: 0x7f0b0099
			public const int notification_top_pad = 2131427481;
			
			// aapt resource value: 0x7f0b009a
			public const int notification_top_pad_large_text = 2131427482;
			
			// aapt resource value: 0x7f0b0059
			public const int tooltip_corner_radius = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public const int tooltip_horizontal_padding = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public const int tooltip_margin = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public const int tooltip_precise_anchor_extra_offset = 2131427420;
			
			// aapt resource value: 0x7f0b005d
			public const int tooltip_precise_anchor_threshold = 2131427421;
			
			// aapt resource value: 0x7f0b005e
			public const int tooltip_vertical_padding = 2131427422;
			
			// aapt resource value: 0x7f0b005f
			public const int tooltip_y_offset_non_touch = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public const int tooltip_y_offset_touch = 2131427424;
			
			static Dimension() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// Creating an empty constructor, so that this class can't be instantiated
			private Dimension() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_cab_background_internal_bg = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_top_material = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_control_background_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_dialog_material_background = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_edit_text_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_material = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_arrow_drop_right_black_24dp = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_clear_material = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_go_search_api_material = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_overflow_material = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_share_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_search_api_material = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_star_black_16dp = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_star_black_36dp = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_star_black_48dp = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_star_half_black_16dp = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_star_half_black_36dp = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_star_half_black_48dp = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_voice_search_api_material = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_item_background_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_item_background_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_divider_mtrl_alpha = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_focused_holo = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_longpressed_holo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_pressed_holo_dark = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_pressed_holo_light = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_selector_background_transition_holo_dark = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_background_transition_holo_light = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_list_selector_disabled_holo_dark = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_list_selector_disabled_holo_light = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_list_selector_holo_dark = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_selector_holo_light = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_popup_background_mtrl_mult = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_ratingbar_indicator_material = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_ratingbar_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_ratingbar_small_material = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_scrubber_primary_mtrl_alpha = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_scrubber_track_mtrl_alpha = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_seekbar_thumb_material = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_seekbar_tick_mark_material = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_seekbar_track_material = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_spinner_mtrl_am_alpha = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_spinner_textfield_background_material = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_switch_thumb_material = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_switch_track_mtrl_alpha = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_tab_indicator_material = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_tab_indicator_mtrl_alpha = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_text_cursor_material = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_text_select_handle_left_mtrl_dark = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_text_select_handle_left_mtrl_light = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_text_select_handle_middle_mtrl_dark = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_text_select_handle_middle_mtrl_light = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int abc_text_select_handle_right_mtrl_dark = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int abc_text_select_handle_right_mtrl_light = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int abc_textfield_activated_mtrl_alpha = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int abc_textfield_default_mtrl_alpha = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int abc_textfield_search_default_mtrl_alpha = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int abc_textfield_search_material = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int abc_vector_test = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int arrow = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int avd_hide_password = 2130837588;
			
			// aapt resource value: 0x7f020079
			public const int avd_hide_password_1 = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int avd_hide_password_2 = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int avd_hide_password_3 = 2130837627;
			
			// aapt resource value: 0x7f020055
			public const int avd_show_password = 2130837589;
			
			// aapt resource value: 0x7f02007c
			public const int avd_show_password_1 = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int avd_show_password_2 = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int avd_show_password_3 = 2130837630;
			
			// aapt resource value: 0x7f020056
			public const int BG = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int blueBackground = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int design_bottom_navigation_item_background = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int design_fab_background = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int design_ic_visibility = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int design_ic_visibility_off = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int design_password_eye = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int design_snackbar_background = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int grid = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int ic_disablesound = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int ic_enablesound = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int ic_launcher = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int ic_logo = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int ic_oud = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int ic_Setings = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int meter = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int navigation_empty_icon = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int notification_action_background = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int notification_bg = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int notification_bg_low = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int notification_bg_low_normal = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int notification_bg_low_pressed = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int notification_bg_normal = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int notification_bg_normal_pressed = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int notification_icon_background = 2130837614;
			
			// aapt resource value: 0x7f020077
			public const int notification_template_icon_bg = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int notification_template_icon_low_bg = 2130837624;
			
			// aapt resource value: 0x7f02006f
			public const int notification_tile_bg = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int notify_panel_notification_icon_bg = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int oud_splash = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int scale = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int tooltip_frame_dark = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int tooltip_frame_light = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int WhileBackground = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int whiteBackground = 2130837622;
			
			// aapt resource value: 0x7f02007f
			public const int btm2 = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int btnbote = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int icon = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int settingicon = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int sound_off1 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int sound_off2 = 2130837636;
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// Creating an empty constructor, so that this class can't be instantiated
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0c0032
			public const int ALT = 2131492914;
			
			// aapt resource value: 0x7f0c0033
			public const int CTRL = 2131492915;
			
			// aapt resource value: 0x7f0c0034
			public const int FUNCTION = 2131492916;
			
			// aapt resource value: 0x7f0c0035
			public const int META = 2131492917;
			
			// aapt resource value: 0x7f0c0036
			public const int SHIFT = 2131492918;
			
			// aapt resource value: 0x7f0c0037
			public const int SYM = 2131492919;
			
			// aapt resource value: 0x7f0c00d7
			public const int action0 = 2131493079;
			
			// aapt resource value: 0x7f0c007c
			public const int action_bar = 2131492988;
			
			// aapt resource value: 0x7f0c0001
			public const int action_bar_activity_content = 2131492865;
			
			// aapt resource value: 0x7f0c007b
			public const int action_bar_container = 2131492987;
			
			// aapt resource value: 0x7f0c0077
			public const int action_bar_root = 2131492983;
			
			// aapt resource value: 0x7f0c0002
			public const int action_bar_spinner = 2131492866;
			
			// aapt resource value: 0x7f0c005b
			public const int action_bar_subtitle = 2131492955;
			
			// aapt resource value: 0x7f0c005a
			public const int action_bar_title = 2131492954;
			
			// aapt resource value: 0x7f0c00d4
			public const int action_container = 2131493076;
			
			// aapt resource value: 0x7f0c007d
			public const int action_context_bar = 2131492989;
			
			// aapt resource value: 0x7f0c00db
			public const int action_divider = 2131493083;
			
			// aapt resource value: 0x7f0c00d5
			public const int action_image = 2131493077;
			
			// aapt resource value: 0x7f0c0003
			public const int action_menu_divider = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int action_menu_presenter = 2131492868;
			
			// aapt resource value: 0x7f0c0079
			public const int action_mode_bar = 2131492985;
			
			// aapt resource value: 0x7f0c0078
			public const int action_mode_bar_stub = 2131492984;
			
			// aapt resource value: 0x7f0c005c
			public const int action_mode_close_button = 2131492956;
			
			// aapt resource value: 0x7f0c00eb
			public const int action_settings = 2131493099;
			
			// aapt resource value: 0x7f0c00d6
			public const int action_text = 2131493078;
			
			// aapt resource value: 0x7f0c00e4
			public const int actions = 2131493092;
			
			// aapt resource value: 0x7f0c005d
			public const int activity_chooser_view_content = 2131492957;
			
			// aapt resource value: 0x7f0c0027
			public const int @add = 2131492903;
			
			// aapt resource value: 0x7f0c00c6
			public const int addView = 2131493062;
			
			// aapt resource value: 0x7f0c0070
			public const int alertTitle = 2131492976;
			
			// aapt resource value: 0x7f0c0052
			public const int all = 2131492946;
			
			// aapt resource value: 0x7f0c0038
			public const int always = 2131492920;
			
			// aapt resource value: 0x7f0c00ed
			public const int arabic = 2131493101;
			
			// aapt resource value: 0x7f0c0056
			public const int @async = 2131492950;
			
			// aapt resource value: 0x7f0c0044
			public const int auto = 2131492932;
			
			// aapt resource value: 0x7f0c002f
			public const int beginning = 2131492911;
			
			// aapt resource value: 0x7f0c0057
			public const int blocking = 2131492951;
			
			// aapt resource value: 0x7f0c003d
			public const int bottom = 2131492925;
			
			// aapt resource value: 0x7f0c0063
			public const int buttonPanel = 2131492963;
			
			// aapt resource value: 0x7f0c00d8
			public const int cancel_action = 2131493080;
			
			// aapt resource value: 0x7f0c0045
			public const int center = 2131492933;
			
			// aapt resource value: 0x7f0c0046
			public const int center_horizontal = 2131492934;
			
			// aapt resource value: 0x7f0c0047
			public const int center_vertical = 2131492935;
			
			// aapt resource value: 0x7f0c0073
			public const int checkbox = 2131492979;
			
			// aapt resource value: 0x7f0c00e0
			public const int chronometer = 2131493088;
			
			// aapt resource value: 0x7f0c004e
			public const int clip_horizontal = 2131492942;
			
			// aapt resource value: 0x7f0c004f
			public const int clip_vertical = 2131492943;
			
			// aapt resource value: 0x7f0c0039
			public const int collapseActionView = 2131492921;
			
			// aapt resource value: 0x7f0c008f
			public const int container = 2131493007;
			
			// aapt resource value: 0x7f0c0066
			public const int contentPanel = 2131492966;
			
			// aapt resource value: 0x7f0c0090
			public const int coordinator = 2131493008;
			
			// aapt resource value: 0x7f0c006d
			public const int custom = 2131492973;
			
			// aapt resource value: 0x7f0c006c
			public const int customPanel = 2131492972;
			
			// aapt resource value: 0x7f0c007a
			public const int decor_content_parent = 2131492986;
			
			// aapt resource value: 0x7f0c0060
			public const int default_activity_button = 2131492960;
			
			// aapt resource value: 0x7f0c0092
			public const int design_bottom_sheet = 2131493010;
			
			// aapt resource value: 0x7f0c0099
			public const int design_menu_item_action_area = 2131493017;
			
			// aapt resource value: 0x7f0c0098
			public const int design_menu_item_action_area_stub = 2131493016;
			
			// aapt resource value: 0x7f0c0097
			public const int design_menu_item_text = 2131493015;
			
			// aapt resource value: 0x7f0c0096
			public const int design_navigation_view = 2131493014;
			
			// aapt resource value: 0x7f0c0020
			public const int disableHome = 2131492896;
			
			// aapt resource value: 0x7f0c008c
			public const int editText1 = 2131493004;
			
			// aapt resource value: 0x7f0c007e
			public const int edit_query = 2131492990;
			
			// aapt resource value: 0x7f0c0030
			public const int end = 2131492912;
			
			// aapt resource value: 0x7f0c00e6
			public const int end_padder = 2131493094;
			
			// aapt resource value: 0x7f0c00ec
			public const int english = 2131493100;
			
			// aapt resource value: 0x7f0c003f
			public const int enterAlways = 2131492927;
			
			// aapt resource value: 0x7f0c0040
			public const int enterAlwaysCollapsed = 2131492928;
			
			// aapt resource value: 0x7f0c0041
			public const int exitUntilCollapsed = 2131492929;
			
			// aapt resource value: 0x7f0c005e
			public const int expand_activities_button = 2131492958;
			
			// aapt resource value: 0x7f0c0072
			public const int expanded_menu = 2131492978;
			
			// aapt resource value: 0x7f0c0050
			public const int fill = 2131492944;
			
			// aapt resource value: 0x7f0c0051
			public const int fill_horizontal = 2131492945;
			
			// aapt resource value: 0x7f0c0048
			public const int fill_vertical = 2131492936;
			
			// aapt resource value: 0x7f0c0054
			public const int @fixed = 2131492948;
			
			// aapt resource value: 0x7f0c0058
			public const int forever = 2131492952;
			
			// aapt resource value: 0x7f0c000a
			public const int ghost_view = 2131492874;
			
			// aapt resource value: 0x7f0c0005
			public const int home = 2131492869;
			
			// aapt resource value: 0x7f0c0021
			public const int homeAsUp = 2131492897;
			
			// aapt resource value: 0x7f0c0062
			public const int icon = 2131492962;
			
			// aapt resource value: 0x7f0c00e5
			public const int icon_group = 2131493093;
			
			// aapt resource value: 0x7f0c003a
			public const int ifRoom = 2131492922;
			
			// aapt resource value: 0x7f0c005f
			public const int image = 2131492959;
			
			// aapt resource value: 0x7f0c00ac
			public const int imageView1 = 2131493036;
			
			// aapt resource value: 0x7f0c00ad
			public const int imageView2 = 2131493037;
			
			// aapt resource value: 0x7f0c00b9
			public const int imageView3 = 2131493049;
			
			// aapt resource value: 0x7f0c00c3
			public const int imageView4 = 2131493059;
			
			// aapt resource value: 0x7f0c00a6
			public const int imageView5 = 2131493030;
			
			// aapt resource value: 0x7f0c00a2
			public const int imageView6 = 2131493026;
			
			// aapt resource value: 0x7f0c00e1
			public const int info = 2131493089;
			
			// aapt resource value: 0x7f0c009d
			public const int intercept_suggestion_comment = 2131493021;
			
			// aapt resource value: 0x7f0c009e
			public const int intercept_suggestion_done = 2131493022;
			
			// aapt resource value: 0x7f0c009b
			public const int intercept_suggestion_header = 2131493019;
			
			// aapt resource value: 0x7f0c009c
			public const int intercept_suggestion_id = 2131493020;
			
			// aapt resource value: 0x7f0c0059
			public const int italic = 2131492953;
			
			// aapt resource value: 0x7f0c0000
			public const int item_touch_helper_previous_elevation = 2131492864;
			
			// aapt resource value: 0x7f0c008e
			public const int largeLabel = 2131493006;
			
			// aapt resource value: 0x7f0c00c7
			public const int layoutConcert = 2131493063;
			
			// aapt resource value: 0x7f0c00c4
			public const int layoutDrawing = 2131493060;
			
			// aapt resource value: 0x7f0c00ce
			public const int layoutLang = 2131493070;
			
			// aapt resource value: 0x7f0c00cb
			public const int layoutNotesType = 2131493067;
			
			// aapt resource value: 0x7f0c00d1
			public const int layoutToturial = 2131493073;
			
			// aapt resource value: 0x7f0c0049
			public const int left = 2131492937;
			
			// aapt resource value: 0x7f0c0017
			public const int line1 = 2131492887;
			
			// aapt resource value: 0x7f0c0018
			public const int line3 = 2131492888;
			
			// aapt resource value: 0x7f0c009f
			public const int linearLayout1 = 2131493023;
			
			// aapt resource value: 0x7f0c00bc
			public const int linearLayout10 = 2131493052;
			
			// aapt resource value: 0x7f0c00be
			public const int linearLayout11 = 2131493054;
			
			// aapt resource value: 0x7f0c00c0
			public const int linearLayout12 = 2131493056;
			
			// aapt resource value: 0x7f0c00a0
			public const int linearLayout13 = 2131493024;
			
			// aapt resource value: 0x7f0c00a3
			public const int linearLayout14 = 2131493027;
			
			// aapt resource value: 0x7f0c00aa
			public const int linearLayout2 = 2131493034;
			
			// aapt resource value: 0x7f0c00ba
			public const int linearLayout3 = 2131493050;
			
			// aapt resource value: 0x7f0c00ae
			public const int linearLayout4 = 2131493038;
			
			// aapt resource value: 0x7f0c00b0
			public const int linearLayout5 = 2131493040;
			
			// aapt resource value: 0x7f0c00b4
			public const int linearLayout6 = 2131493044;
			
			// aapt resource value: 0x7f0c00b6
			public const int linearLayout7 = 2131493046;
			
			// aapt resource value: 0x7f0c00b8
			public const int linearLayout8 = 2131493048;
			
			// aapt resource value: 0x7f0c00bb
			public const int linearLayout9 = 2131493051;
			
			// aapt resource value: 0x7f0c001d
			public const int listMode = 2131492893;
			
			// aapt resource value: 0x7f0c0061
			public const int list_item = 2131492961;
			
			// aapt resource value: 0x7f0c00ea
			public const int masked = 2131493098;
			
			// aapt resource value: 0x7f0c00da
			public const int media_actions = 2131493082;
			
			// aapt resource value: 0x7f0c00e8
			public const int message = 2131493096;
			
			// aapt resource value: 0x7f0c0031
			public const int middle = 2131492913;
			
			// aapt resource value: 0x7f0c0053
			public const int mini = 2131492947;
			
			// aapt resource value: 0x7f0c0028
			public const int multiply = 2131492904;
			
			// aapt resource value: 0x7f0c0095
			public const int navigation_header_container = 2131493013;
			
			// aapt resource value: 0x7f0c003b
			public const int never = 2131492923;
			
			// aapt resource value: 0x7f0c0022
			public const int none = 2131492898;
			
			// aapt resource value: 0x7f0c001e
			public const int normal = 2131492894;
			
			// aapt resource value: 0x7f0c00e3
			public const int notification_background = 2131493091;
			
			// aapt resource value: 0x7f0c00dd
			public const int notification_main_column = 2131493085;
			
			// aapt resource value: 0x7f0c00dc
			public const int notification_main_column_container = 2131493084;
			
			// aapt resource value: 0x7f0c00f0
			public const int nots1 = 2131493104;
			
			// aapt resource value: 0x7f0c00f1
			public const int nots2 = 2131493105;
			
			// aapt resource value: 0x7f0c00f2
			public const int nots3 = 2131493106;
			
			// aapt resource value: 0x7f0c004c
			public const int parallax = 2131492940;
			
			// aapt resource value: 0x7f0c0065
			public const int parentPanel = 2131492965;
			
			// aapt resource value: 0x7f0c000b
			public const int parent_matrix = 2131492875;
			
			// aapt resource value: 0x7f0c004d
			public const int pin = 2131492941;
			
			// aapt resource value: 0x7f0c0006
			public const int progress_circular = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int progress_horizontal = 2131492871;
			
			// aapt resource value: 0x7f0c0075
			public const int radio = 2131492981;
			
			// aapt resource value: 0x7f0c00ab
			public const int relativeLayout1 = 2131493035;
			
			// aapt resource value: 0x7f0c00a5
			public const int relativeLayout1111 = 2131493029;
			
			// aapt resource value: 0x7f0c00c2
			public const int relativeLayout2 = 2131493058;
			
			// aapt resource value: 0x7f0c00a1
			public const int relativeLayout3 = 2131493025;
			
			// aapt resource value: 0x7f0c004a
			public const int right = 2131492938;
			
			// aapt resource value: 0x7f0c00e2
			public const int right_icon = 2131493090;
			
			// aapt resource value: 0x7f0c00de
			public const int right_side = 2131493086;
			
			// aapt resource value: 0x7f0c000c
			public const int save_image_matrix = 2131492876;
			
			// aapt resource value: 0x7f0c000d
			public const int save_non_transition_alpha = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public const int save_scale_type = 2131492878;
			
			// aapt resource value: 0x7f0c0029
			public const int screen = 2131492905;
			
			// aapt resource value: 0x7f0c0042
			public const int scroll = 2131492930;
			
			// aapt resource value: 0x7f0c006b
			public const int scrollIndicatorDown = 2131492971;
			
			// aapt resource value: 0x7f0c0067
			public const int scrollIndicatorUp = 2131492967;
			
			// aapt resource value: 0x7f0c0068
			public const int scrollView = 2131492968;
			
			// aapt resource value: 0x7f0c0055
			public const int scrollable = 2131492949;
			
			// aapt resource value: 0x7f0c00e7
			public const int scv_title = 2131493095;
			
			// aapt resource value: 0x7f0c0080
			public const int search_badge = 2131492992;
			
			// aapt resource value: 0x7f0c007f
			public const int search_bar = 2131492991;
			
			// aapt resource value: 0x7f0c0081
			public const int search_button = 2131492993;
			
			// aapt resource value: 0x7f0c0086
			public const int search_close_btn = 2131492998;
			
			// aapt resource value: 0x7f0c0082
			public const int search_edit_frame = 2131492994;
			
			// aapt resource value: 0x7f0c0088
			public const int search_go_btn = 2131493000;
			
			// aapt resource value: 0x7f0c0083
			public const int search_mag_icon = 2131492995;
			
			// aapt resource value: 0x7f0c0084
			public const int search_plate = 2131492996;
			
			// aapt resource value: 0x7f0c0085
			public const int search_src_text = 2131492997;
			
			// aapt resource value: 0x7f0c0089
			public const int search_voice_btn = 2131493001;
			
			// aapt resource value: 0x7f0c008a
			public const int select_dialog_listview = 2131493002;
			
			// aapt resource value: 0x7f0c0074
			public const int shortcut = 2131492980;
			
			// aapt resource value: 0x7f0c0023
			public const int showCustom = 2131492899;
			
			// aapt resource value: 0x7f0c0024
			public const int showHome = 2131492900;
			
			// aapt resource value: 0x7f0c0025
			public const int showTitle = 2131492901;
			
			// aapt resource value: 0x7f0c008d
			public const int smallLabel = 2131493005;
			
			// aapt resource value: 0x7f0c0094
			public const int snackbar_action = 2131493012;
			
			// aapt resource value: 0x7f0c0093
			public const int snackbar_text = 2131493011;
			
			// aapt resource value: 0x7f0c0043
			public const int snap = 2131492931;
			
			// aapt resource value: 0x7f0c00af
			public const int space1 = 2131493039;
			
			// aapt resource value: 0x7f0c00b1
			public const int space2 = 2131493041;
			
			// aapt resource value: 0x7f0c00a9
			public const int space3 = 2131493033;
			
			// aapt resource value: 0x7f0c00a4
			public const int space4 = 2131493028;
			
			// aapt resource value: 0x7f0c00a8
			public const int space5 = 2131493032;
			
			// aapt resource value: 0x7f0c0064
			public const int spacer = 2131492964;
			
			// aapt resource value: 0x7f0c00ee
			public const int spanish = 2131493102;
			
			// aapt resource value: 0x7f0c0008
			public const int split_action_bar = 2131492872;
			
			// aapt resource value: 0x7f0c002a
			public const int src_atop = 2131492906;
			
			// aapt resource value: 0x7f0c002b
			public const int src_in = 2131492907;
			
			// aapt resource value: 0x7f0c002c
			public const int src_over = 2131492908;
			
			// aapt resource value: 0x7f0c004b
			public const int start = 2131492939;
			
			// aapt resource value: 0x7f0c00d2
			public const int starttoturialsdsad = 2131493074;
			
			// aapt resource value: 0x7f0c00d9
			public const int status_bar_latest_event_content = 2131493081;
			
			// aapt resource value: 0x7f0c0076
			public const int submenuarrow = 2131492982;
			
			// aapt resource value: 0x7f0c0087
			public const int submit_area = 2131492999;
			
			// aapt resource value: 0x7f0c001f
			public const int tabMode = 2131492895;
			
			// aapt resource value: 0x7f0c0019
			public const int tag_transition_group = 2131492889;
			
			// aapt resource value: 0x7f0c001a
			public const int text = 2131492890;
			
			// aapt resource value: 0x7f0c001b
			public const int text2 = 2131492891;
			
			// aapt resource value: 0x7f0c006a
			public const int textSpacerNoButtons = 2131492970;
			
			// aapt resource value: 0x7f0c0069
			public const int textSpacerNoTitle = 2131492969;
			
			// aapt resource value: 0x7f0c00b3
			public const int textView2 = 2131493043;
			
			// aapt resource value: 0x7f0c009a
			public const int text_input_password_toggle = 2131493018;
			
			// aapt resource value: 0x7f0c0014
			public const int textinput_counter = 2131492884;
			
			// aapt resource value: 0x7f0c0015
			public const int textinput_error = 2131492885;
			
			// aapt resource value: 0x7f0c00df
			public const int time = 2131493087;
			
			// aapt resource value: 0x7f0c001c
			public const int title = 2131492892;
			
			// aapt resource value: 0x7f0c0071
			public const int titleDividerNoCustom = 2131492977;
			
			// aapt resource value: 0x7f0c006f
			public const int title_template = 2131492975;
			
			// aapt resource value: 0x7f0c003e
			public const int top = 2131492926;
			
			// aapt resource value: 0x7f0c006e
			public const int topPanel = 2131492974;
			
			// aapt resource value: 0x7f0c0091
			public const int touch_outside = 2131493009;
			
			// aapt resource value: 0x7f0c000f
			public const int transition_current_scene = 2131492879;
			
			// aapt resource value: 0x7f0c0010
			public const int transition_layout_save = 2131492880;
			
			// aapt resource value: 0x7f0c0011
			public const int transition_position = 2131492881;
			
			// aapt resource value: 0x7f0c0012
			public const int transition_scene_layoutid_cache = 2131492882;
			
			// aapt resource value: 0x7f0c0013
			public const int transition_transform = 2131492883;
			
			// aapt resource value: 0x7f0c00ef
			public const int turkish = 2131493103;
			
			// aapt resource value: 0x7f0c00c1
			public const int txtAutoMan = 2131493057;
			
			// aapt resource value: 0x7f0c00c8
			public const int txtConcertLarge = 2131493064;
			
			// aapt resource value: 0x7f0c00c9
			public const int txtConcertSmall = 2131493065;
			
			// aapt resource value: 0x7f0c00b5
			public const int txtDeferince = 2131493045;
			
			// aapt resource value: 0x7f0c00b2
			public const int txtFrequency = 2131493042;
			
			// aapt resource value: 0x7f0c00cf
			public const int txtLangLarge = 2131493071;
			
			// aapt resource value: 0x7f0c00d0
			public const int txtLangSmall = 2131493072;
			
			// aapt resource value: 0x7f0c00bf
			public const int txtMod = 2131493055;
			
			// aapt resource value: 0x7f0c00cc
			public const int txtNotesTypeLarge = 2131493068;
			
			// aapt resource value: 0x7f0c00cd
			public const int txtNotesTypeSmall = 2131493069;
			
			// aapt resource value: 0x7f0c00b7
			public const int txtState = 2131493047;
			
			// aapt resource value: 0x7f0c00bd
			public const int txtTime = 2131493053;
			
			// aapt resource value: 0x7f0c008b
			public const int txtconcertalert = 2131493003;
			
			// aapt resource value: 0x7f0c00d3
			public const int txtnote = 2131493075;
			
			// aapt resource value: 0x7f0c00c5
			public const int txtrec = 2131493061;
			
			// aapt resource value: 0x7f0c002d
			public const int uniform = 2131492909;
			
			// aapt resource value: 0x7f0c0009
			public const int up = 2131492873;
			
			// aapt resource value: 0x7f0c0026
			public const int useLogo = 2131492902;
			
			// aapt resource value: 0x7f0c00ca
			public const int view1 = 2131493066;
			
			// aapt resource value: 0x7f0c00a7
			public const int viewPager1 = 2131493031;
			
			// aapt resource value: 0x7f0c0016
			public const int view_offset_helper = 2131492886;
			
			// aapt resource value: 0x7f0c00e9
			public const int visible = 2131493097;
			
			// aapt resource value: 0x7f0c003c
			public const int withText = 2131492924;
			
			// aapt resource value: 0x7f0c002e
			public const int wrap_content = 2131492910;
			
			// aapt resource value: 0x7f0c00f3
			public const int Frequency = 2131493107;
			
			// aapt resource value: 0x7f0c00f4
			public const int adView = 2131493108;
			
			// aapt resource value: 0x7f0c00f5
			public const int imgArrow = 2131493109;
			
			// aapt resource value: 0x7f0c00f6
			public const int img_sett = 2131493110;
			
			// aapt resource value: 0x7f0c00f7
			public const int imgsound = 2131493111;
			
			// aapt resource value: 0x7f0c00f8
			public const int item1 = 2131493112;
			
			// aapt resource value: 0x7f0c00f9
			public const int item2 = 2131493113;
			
			// aapt resource value: 0x7f0c00fa
			public const int item3 = 2131493114;
			
			// aapt resource value: 0x7f0c00fb
			public const int item_ar = 2131493115;
			
			// aapt resource value: 0x7f0c00fc
			public const int item_en = 2131493116;
			
			// aapt resource value: 0x7f0c00fd
			public const int item_sp = 2131493117;
			
			// aapt resource value: 0x7f0c00fe
			public const int item_tu = 2131493118;
			
			// aapt resource value: 0x7f0c00ff
			public const int layoutAboutUs = 2131493119;
			
			// aapt resource value: 0x7f0c0100
			public const int layoutNoteType = 2131493120;
			
			// aapt resource value: 0x7f0c0101
			public const int lyrDraw = 2131493121;
			
			// aapt resource value: 0x7f0c0102
			public const int pager = 2131493122;
			
			// aapt resource value: 0x7f0c0103
			public const int txtDefirence = 2131493123;
			
			// aapt resource value: 0x7f0c0104
			public const int txtNote = 2131493124;
			
			// aapt resource value: 0x7f0c0105
			public const int txtNotetType = 2131493125;
			
			// aapt resource value: 0x7f0c0106
			public const int txtRec = 2131493126;
			
			// aapt resource value: 0x7f0c0107
			public const int txt_auto_man = 2131493127;
			
			// aapt resource value: 0x7f0c0108
			public const int txt_mode = 2131493128;
			
			// aapt resource value: 0x7f0c0109
			public const int txtlang = 2131493129;
			
			// aapt resource value: 0x7f0c010a
			public const int txttime = 2131493130;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// Creating an empty constructor, so that this class can't be instantiated
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f090001
			public const int abc_config_activityDefaultDur = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int abc_config_activityShortDur = 2131296258;
			
			// aapt resource value: 0x7f090006
			public const int app_bar_elevation_anim_duration = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int bottom_sheet_slide_duration = 2131296263;
			
			// aapt resource value: 0x7f090003
			public const int cancel_button_image_alpha = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int config_tooltipAnimTime = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int design_snackbar_text_max_lines = 2131296261;
			
			// aapt resource value: 0x7f090000
			public const int google_play_services_version = 2131296256;
			
			// aapt resource value: 0x7f090008
			public const int hide_password_duration = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int show_password_duration = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int status_bar_notification_info_maxnum = 2131296266;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// Creating an empty constructor, so that this class can't be instantiated
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_menu_item_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_mode_bar = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_close_item_material = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_activity_chooser_view = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view_list_item = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_alert_dialog_button_bar_material = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_title_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_dialog_title_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_expanded_menu_layout = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_list_menu_item_checkbox = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_icon = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_layout = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_radio = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_popup_menu_header_item_layout = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_popup_menu_item_layout = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_screen_content_include = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_simple = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_simple_overlay_action_mode = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_screen_toolbar = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_search_dropdown_item_icons_2line = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_search_view = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int abc_select_dialog_material = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int ALertConcert = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int AlertLang = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int design_bottom_navigation_item = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int design_bottom_sheet_dialog = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int design_layout_snackbar = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int design_layout_snackbar_include = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int design_layout_tab_icon = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int design_layout_tab_text = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int design_menu_item_action_area = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int design_navigation_item = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int design_navigation_item_header = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int design_navigation_item_separator = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int design_navigation_item_subheader = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int design_navigation_menu = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int design_navigation_menu_item = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int design_text_input_password_icon = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int intercept_suggestion_layout = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int layoutMain = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int layoutSettings = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int layoutViewpager = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int notification_action = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int notification_action_tombstone = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int notification_media_action = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int notification_media_cancel_action = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int notification_template_big_media = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int notification_template_big_media_custom = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int notification_template_big_media_narrow = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int notification_template_big_media_narrow_custom = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int notification_template_custom_big = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int notification_template_icon_group = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int notification_template_lines_media = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int notification_template_media = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int notification_template_media_custom = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int notification_template_part_chronometer = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int notification_template_part_time = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int select_dialog_item_material = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int select_dialog_multichoice_material = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int select_dialog_singlechoice_material = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int ShowcaseViewTitleLayout = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int support_simple_spinner_dropdown_item = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int tooltip = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int _alert_message = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int activity_main = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int item_pager_notes = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int item_setting = 2130968646;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// Creating an empty constructor, so that this class can't be instantiated
			private Layout() {
			}
		}
	}
}
#pragma warning restore 1591
