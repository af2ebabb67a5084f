#pragma warning disable 1591

namespace Syrovex.Droid {
	/// <summary>
	/// Convenience class for accessing Android resource IDs defined in this project.
	/// </summary>
	/// <remarks>
	/// Resource IDs on Android are used to refer to application resources from code.
	/// All Android applications have a class called <c>Resource</c>, which contains
	/// identifiers for drawables, layouts, views, etc.
	/// </remarks>
	public partial class Resource {
		
		public partial class Attribute {
			
			static Attribute () {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Attribute () {
			}
		}

		public class Boolean {
			
			// aapt resource value: 0x7f050000
			public const int abc_action_bar_embed_tabs = 2130968576;
			
			// aapt resource value: 0x7f050001
			public const int abc_config_actionMenuItemAllCaps = 2130968577;
			
			// aapt resource value: 0x7f050002
			public const int config_materialPreferenceIconSpaceReserved = 2130968578;
			
			// aapt resource value: 0x7f050003
			public const int is_tablet = 2130968579;
			
			// aapt resource value: 0x7f050004
			public const int mtrl_btn_textappearance_all_caps = 2130968580;
			
			static Boolean () {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Boolean () {
			}
		}

		public class Color {
			
			// aapt resource value: 0x7f060003
			public const int abc_background_cache_hint_selector_material_dark = 2131034115;
			
			// aapt resource value: 0x7f060004
			public const int abc_background_cache_hint_selector_material_light = 2131034116;
			
			// aapt resource value: 0x7f060005
			public const int abc_btn_colored_borderless_text_material = 2131034117;
			
			// aapt resource value: 0x7f060006
			public const int abc_btn_colored_text_material = 2131034118;
			
			// aapt resource value: 0x7f060007
			public const int abc_color_highlight_material = 2131034119;
			
			// aapt resource value: 0x7f060008
			public const int abc_decor_view_status_guard = 2131034120;
			
			// aapt resource value: 0x7f060009
			public const int abc_decor_view_status_guard_light = 2131034121;
			
			// aapt resource value: 0x7f06000a
			public const int abc_hint_foreground_material_dark = 2131034122;
			
			// aapt resource value: 0x7f06000b
			public const int abc_hint_foreground_material_light = 2131034123;
			
			// aapt resource value: 0x7f06000c
			public const int abc_primary_text_disable_only_material_dark = 2131034124;
			
			// aapt resource value: 0x7f06000d
			public const int abc_primary_text_disable_only_material_light = 2131034125;
			
			// aapt resource value: 0x7f06000e
			public const int abc_primary_text_material_dark = 2131034126;
			
			// aapt resource value: 0x7f06000f
			public const int abc_primary_text_material_light = 2131034127;
			
			// aapt resource value: 0x7f060010
			public const int abc_search_url_text = 2131034128;
			
			// aapt resource value: 0x7f060011
			public const int abc_search_url_text_normal = 2131034129;
			
			// aapt resource value: 0x7f060012
			public const int abc_search_url_text_pressed = 2131034130;
			
			// aapt resource value: 0x7f060013
			public const int abc_search_url_text_selected = 2131034131;
			
			// aapt resource value: 0x7f060014
			public const int abc_secondary_text_material_dark = 2131034132;
			
			// aapt resource value: 0x7f060015
			public const int abc_secondary_text_material_light = 2131034133;
			
			// aapt resource value: 0x7f060016
			public const int abc_tint_btn_checkable = 2131034134;
			
			// aapt resource value: 0x7f060017
			public const int abc_tint_default = 2131034135;
			
			// aapt resource value: 0x7f060018
			public const int abc_tint_edittext = 2131034136;
			
			// aapt resource value: 0x7f060019
			public const int abc_tint_seek_thumb = 2131034137;
			
			// aapt resource value: 0x7f06001a
			public const int abc_tint_spinner = 2131034138;
			
			// aapt resource value: 0x7f06001b
			public const int abc_tint_switch_track = 2131034139;
			
			// aapt resource value: 0x7f06001c
			public const int accent_material_dark = 2131034140;
			
			// aapt resource value: 0x7f06001d
			public const int accent_material_light = 2131034141;
			
			// aapt resource value: 0x7f06001e
			public const int androidx_core_ripple_material_light = 2131034142;
			
			// aapt resource value: 0x7f06001f
			public const int androidx_core_secondary_text_default_material_light = 2131034143;
			
			// aapt resource value: 0x7f060021
			public const int articlecolor = 2131034145;
			
			// aapt resource value: 0x7f060020
			public const int article_title = 2131034144;
			
			// aapt resource value: 0x7f060022
			public const int background_floating_material_dark = 2131034146;
			
			// aapt resource value: 0x7f060023
			public const int background_floating_material_light = 2131034147;
			
			// aapt resource value: 0x7f060024
			public const int background_material_dark = 2131034148;
			
			// aapt resource value: 0x7f060025
			public const int background_material_light = 2131034149;
			
			// aapt resource value: 0x7f060026
			public const int blue = 2131034150;
			
			// aapt resource value: 0x7f060027
			public const int blueback = 2131034151;
			
			// aapt resource value: 0x7f060028
			public const int bright_foreground_disabled_material_dark = 2131034152;
			
			// aapt resource value: 0x7f060029
			public const int bright_foreground_disabled_material_light = 2131034153;
			
			// aapt resource value: 0x7f06002a
			public const int bright_foreground_inverse_material_dark = 2131034154;
			
			// aapt resource value: 0x7f06002b
			public const int bright_foreground_inverse_material_light = 2131034155;
			
			// aapt resource value: 0x7f06002c
			public const int bright_foreground_material_dark = 2131034156;
			
			// aapt resource value: 0x7f06002d
			public const int bright_foreground_material_light = 2131034157;
			
			// aapt resource value: 0x7f06002e
			public const int browser_actions_bg_grey = 2131034158;
			
			// aapt resource value: 0x7f06002f
			public const int browser_actions_divider_color = 2131034159;
			
			// aapt resource value: 0x7f060030
			public const int browser_actions_text_color = 2131034160;
			
			// aapt resource value: 0x7f060031
			public const int browser_actions_title_color = 2131034161;
			
			// aapt resource value: 0x7f060032
			public const int button_material_dark = 2131034162;
			
			// aapt resource value: 0x7f060033
			public const int button_material_light = 2131034163;
			
			// aapt resource value: 0x7f060034
			public const int cachecolor = 2131034164;
			
			// aapt resource value: 0x7f060035
			public const int cardview_dark_background = 2131034165;
			
			// aapt resource value: 0x7f060036
			public const int cardview_light_background = 2131034166;
			
			// aapt resource value: 0x7f060037
			public const int cardview_shadow_end_color = 2131034167;
			
			// aapt resource value: 0x7f060038
			public const int cardview_shadow_start_color = 2131034168;
			
			// aapt resource value: 0x7f060039
			public const int checkbox_themeable_attribute_color = 2131034169;
			
			// aapt resource value: 0x7f06003a
			public const int common_google_signin_btn_text_dark = 2131034170;
			
			// aapt resource value: 0x7f06003b
			public const int common_google_signin_btn_text_dark_default = 2131034171;
			
			// aapt resource value: 0x7f06003c
			public const int common_google_signin_btn_text_dark_disabled = 2131034172;
			
			// aapt resource value: 0x7f06003d
			public const int common_google_signin_btn_text_dark_focused = 2131034173;
			
			// aapt resource value: 0x7f06003e
			public const int common_google_signin_btn_text_dark_pressed = 2131034174;
			
			// aapt resource value: 0x7f06003f
			public const int common_google_signin_btn_text_light = 2131034175;
			
			// aapt resource value: 0x7f060040
			public const int common_google_signin_btn_text_light_default = 2131034176;
			
			// aapt resource value: 0x7f060041
			public const int common_google_signin_btn_text_light_disabled = 2131034177;
			
			// aapt resource value: 0x7f060042
			public const int common_google_signin_btn_text_light_focused = 2131034178;
			
			// aapt resource value: 0x7f060043
			public const int common_google_signin_btn_text_light_pressed = 2131034179;
			
			// aapt resource value: 0x7f060044
			public const int common_google_signin_btn_tint = 2131034180;
			
			// aapt resource value: 0x7f060045
			public const int date_color = 2131034181;
			
			// aapt resource value: 0x7f060046
			public const int design_bottom_navigation_shadow_color = 2131034182;
			
			// aapt resource value: 0x7f060047
			public const int design_box_stroke_color = 2131034183;
			
			// aapt resource value: 0x7f060048
			public const int design_dark_default_color_background = 2131034184;
			
			// aapt resource value: 0x7f060049
			public const int design_dark_default_color_error = 2131034185;
			
			// aapt resource value: 0x7f06004a
			public const int design_dark_default_color_on_background = 2131034186;
			
			// aapt resource value: 0x7f06004b
			public const int design_dark_default_color_on_error = 2131034187;
			
			// aapt resource value: 0x7f06004c
			public const int design_dark_default_color_on_primary = 2131034188;
			
			// aapt resource value: 0x7f06004d
			public const int design_dark_default_color_on_secondary = 2131034189;
			
			// aapt resource value: 0x7f06004e
			public const int design_dark_default_color_on_surface = 2131034190;
			
			// aapt resource value: 0x7f06004f
			public const int design_dark_default_color_primary = 2131034191;
			
			// aapt resource value: 0x7f060050
			public const int design_dark_default_color_primary_dark = 2131034192;
			
			// aapt resource value: 0x7f060051
			public const int design_dark_default_color_primary_variant = 2131034193;
			
			// aapt resource value: 0x7f060052
			public const int design_dark_default_color_secondary = 2131034194;
			
			// aapt resource value: 0x7f060053
			public const int design_dark_default_color_secondary_variant = 2131034195;
			
			// aapt resource value: 0x7f060054
			public const int design_dark_default_color_surface = 2131034196;
			
			// aapt resource value: 0x7f060055
			public const int design_default_color_background = 2131034197;
			
			// aapt resource value: 0x7f060056
			public const int design_default_color_error = 2131034198;
			
			// aapt resource value: 0x7f060057
			public const int design_default_color_on_background = 2131034199;
			
			// aapt resource value: 0x7f060058
			public const int design_default_color_on_error = 2131034200;
			
			// aapt resource value: 0x7f060059
			public const int design_default_color_on_primary = 2131034201;
			
			// aapt resource value: 0x7f06005a
			public const int design_default_color_on_secondary = 2131034202;
			
			// aapt resource value: 0x7f06005b
			public const int design_default_color_on_surface = 2131034203;
			
			// aapt resource value: 0x7f06005c
			public const int design_default_color_primary = 2131034204;
			
			// aapt resource value: 0x7f06005d
			public const int design_default_color_primary_dark = 2131034205;
			
			// aapt resource value: 0x7f06005e
			public const int design_default_color_primary_variant = 2131034206;
			
			// aapt resource value: 0x7f06005f
			public const int design_default_color_secondary = 2131034207;
			
			// aapt resource value: 0x7f060060
			public const int design_default_color_secondary_variant = 2131034208;
			
			// aapt resource value: 0x7f060061
			public const int design_default_color_surface = 2131034209;
			
			// aapt resource value: 0x7f060062
			public const int design_error = 2131034210;
			
			// aapt resource value: 0x7f060063
			public const int design_fab_shadow_end_color = 2131034211;
			
			// aapt resource value: 0x7f060064
			public const int design_fab_shadow_mid_color = 2131034212;
			
			// aapt resource value: 0x7f060065
			public const int design_fab_shadow_start_color = 2131034213;
			
			// aapt resource value: 0x7f060066
			public const int design_fab_stroke_end_inner_color = 2131034214;
			
			// aapt resource value: 0x7f060067
			public const int design_fab_stroke_end_outer_color = 2131034215;
			
			// aapt resource value: 0x7f060068
			public const int design_fab_stroke_top_inner_color = 2131034216;
			
			// aapt resource value: 0x7f060069
			public const int design_fab_stroke_top_outer_color = 2131034217;
			
			// aapt resource value: 0x7f06006a
			public const int design_icon_tint = 2131034218;
			
			// aapt resource value: 0x7f06006b
			public const int design_snackbar_background_color = 2131034219;
			
			// aapt resource value: 0x7f06006c
			public const int dim_foreground_disabled_material_dark = 2131034220;
			
			// aapt resource value: 0x7f06006d
			public const int dim_foreground_disabled_material_light = 2131034221;
			
			// aapt resource value: 0x7f06006e
			public const int dim_foreground_material_dark = 2131034222;
			
			// aapt resource value: 0x7f06006f
			public const int dim_foreground_material_light = 2131034223;
			
			// aapt resource value: 0x7f060070
			public const int syrovex_blue = 2131034224;
			
			// aapt resource value: 0x7f060071
			public const int error_color_material_dark = 2131034225;
			
			// aapt resource value: 0x7f060072
			public const int error_color_material_light = 2131034226;
			
			// aapt resource value: 0x7f060073
			public const int foreground_material_dark = 2131034227;
			
			// aapt resource value: 0x7f060074
			public const int foreground_material_light = 2131034228;
			
			// aapt resource value: 0x7f060075
			public const int gold = 2131034229;
			
			// aapt resource value: 0x7f060076
			public const int gray = 2131034230;
			
			// aapt resource value: 0x7f060077
			public const int greyish_black = 2131034231;
			
			// aapt resource value: 0x7f060078
			public const int highlighted_text_material_dark = 2131034232;
			
			// aapt resource value: 0x7f060079
			public const int highlighted_text_material_light = 2131034233;
			
			// aapt resource value: 0x7f060000
			public const int ListViewHighlighted = 2131034112;
			
			// aapt resource value: 0x7f060001
			public const int ListViewSelected = 2131034113;
			
			// aapt resource value: 0x7f06007a
			public const int material_blue_grey_800 = 2131034234;
			
			// aapt resource value: 0x7f06007b
			public const int material_blue_grey_900 = 2131034235;
			
			// aapt resource value: 0x7f06007c
			public const int material_blue_grey_950 = 2131034236;
			
			// aapt resource value: 0x7f06007d
			public const int material_cursor_color = 2131034237;
			
			// aapt resource value: 0x7f06007e
			public const int material_deep_teal_200 = 2131034238;
			
			// aapt resource value: 0x7f06007f
			public const int material_deep_teal_500 = 2131034239;
			
			// aapt resource value: 0x7f060080
			public const int material_grey_100 = 2131034240;
			
			// aapt resource value: 0x7f060081
			public const int material_grey_300 = 2131034241;
			
			// aapt resource value: 0x7f060082
			public const int material_grey_50 = 2131034242;
			
			// aapt resource value: 0x7f060083
			public const int material_grey_600 = 2131034243;
			
			// aapt resource value: 0x7f060084
			public const int material_grey_800 = 2131034244;
			
			// aapt resource value: 0x7f060085
			public const int material_grey_850 = 2131034245;
			
			// aapt resource value: 0x7f060086
			public const int material_grey_900 = 2131034246;
			
			// aapt resource value: 0x7f060087
			public const int material_on_background_disabled = 2131034247;
			
			// aapt resource value: 0x7f060088
			public const int material_on_background_emphasis_high_type = 2131034248;
			
			// aapt resource value: 0x7f060089
			public const int material_on_background_emphasis_medium = 2131034249;
			
			// aapt resource value: 0x7f06008a
			public const int material_on_primary_disabled = 2131034250;
			
			// aapt resource value: 0x7f06008b
			public const int material_on_primary_emphasis_high_type = 2131034251;
			
			// aapt resource value: 0x7f06008c
			public const int material_on_primary_emphasis_medium = 2131034252;
			
			// aapt resource value: 0x7f06008d
			public const int material_on_surface_disabled = 2131034253;
			
			// aapt resource value: 0x7f06008e
			public const int material_on_surface_emphasis_high_type = 2131034254;
			
			// aapt resource value: 0x7f06008f
			public const int material_on_surface_emphasis_medium = 2131034255;
			
			// aapt resource value: 0x7f060090
			public const int material_on_surface_stroke = 2131034256;
			
			// aapt resource value: 0x7f060091
			public const int material_slider_active_tick_marks_color = 2131034257;
			
			// aapt resource value: 0x7f060092
			public const int material_slider_active_track_color = 2131034258;
			
			// aapt resource value: 0x7f060093
			public const int material_slider_halo_color = 2131034259;
			
			// aapt resource value: 0x7f060094
			public const int material_slider_inactive_tick_marks_color = 2131034260;
			
			// aapt resource value: 0x7f060095
			public const int material_slider_inactive_track_color = 2131034261;
			
			// aapt resource value: 0x7f060096
			public const int material_slider_thumb_color = 2131034262;
			
			// aapt resource value: 0x7f060097
			public const int material_timepicker_button_background = 2131034263;
			
			// aapt resource value: 0x7f060098
			public const int material_timepicker_button_stroke = 2131034264;
			
			// aapt resource value: 0x7f06009a
			public const int material_timepicker_clockface = 2131034266;
			
			// aapt resource value: 0x7f060099
			public const int material_timepicker_clock_text_color = 2131034265;
			
			// aapt resource value: 0x7f06009b
			public const int material_timepicker_modebutton_tint = 2131034267;
			
			// aapt resource value: 0x7f06009c
			public const int mr_cast_meta_black_scrim = 2131034268;
			
			// aapt resource value: 0x7f06009d
			public const int mr_cast_meta_default_background = 2131034269;
			
			// aapt resource value: 0x7f06009e
			public const int mr_cast_meta_default_text_color = 2131034270;
			
			// aapt resource value: 0x7f06009f
			public const int mr_cast_progressbar_background_dark = 2131034271;
			
			// aapt resource value: 0x7f0600a0
			public const int mr_cast_progressbar_background_light = 2131034272;
			
			// aapt resource value: 0x7f0600a1
			public const int mr_cast_progressbar_progress_and_thumb_dark = 2131034273;
			
			// aapt resource value: 0x7f0600a2
			public const int mr_cast_progressbar_progress_and_thumb_light = 2131034274;
			
			// aapt resource value: 0x7f0600a3
			public const int mr_cast_route_divider_dark = 2131034275;
			
			// aapt resource value: 0x7f0600a4
			public const int mr_cast_route_divider_light = 2131034276;
			
			// aapt resource value: 0x7f0600a5
			public const int mr_dynamic_dialog_background_dark = 2131034277;
			
			// aapt resource value: 0x7f0600a6
			public const int mr_dynamic_dialog_background_light = 2131034278;
			
			// aapt resource value: 0x7f0600a7
			public const int mr_dynamic_dialog_header_text_color_dark = 2131034279;
			
			// aapt resource value: 0x7f0600a8
			public const int mr_dynamic_dialog_header_text_color_light = 2131034280;
			
			// aapt resource value: 0x7f0600a9
			public const int mr_dynamic_dialog_icon_dark = 2131034281;
			
			// aapt resource value: 0x7f0600aa
			public const int mr_dynamic_dialog_icon_light = 2131034282;
			
			// aapt resource value: 0x7f0600ab
			public const int mr_dynamic_dialog_route_text_color_dark = 2131034283;
			
			// aapt resource value: 0x7f0600ac
			public const int mr_dynamic_dialog_route_text_color_light = 2131034284;
			
			// aapt resource value: 0x7f0600ad
			public const int mtrl_btn_bg_color_selector = 2131034285;
			
			// aapt resource value: 0x7f0600ae
			public const int mtrl_btn_ripple_color = 2131034286;
			
			// aapt resource value: 0x7f0600af
			public const int mtrl_btn_stroke_color_selector = 2131034287;
			
			// aapt resource value: 0x7f0600b0
			public const int mtrl_btn_text_btn_bg_color_selector = 2131034288;
			
			// aapt resource value: 0x7f0600b1
			public const int mtrl_btn_text_btn_ripple_color = 2131034289;
			
			// aapt resource value: 0x7f0600b2
			public const int mtrl_btn_text_color_disabled = 2131034290;
			
			// aapt resource value: 0x7f0600b3
			public const int mtrl_btn_text_color_selector = 2131034291;
			
			// aapt resource value: 0x7f0600b4
			public const int mtrl_btn_transparent_bg_color = 2131034292;
			
			// aapt resource value: 0x7f0600b5
			public const int mtrl_calendar_item_stroke_color = 2131034293;
			
			// aapt resource value: 0x7f0600b6
			public const int mtrl_calendar_selected_range = 2131034294;
			
			// aapt resource value: 0x7f0600b7
			public const int mtrl_card_view_foreground = 2131034295;
			
			// aapt resource value: 0x7f0600b8
			public const int mtrl_card_view_ripple = 2131034296;
			
			// aapt resource value: 0x7f0600b9
			public const int mtrl_chip_background_color = 2131034297;
			
			// aapt resource value: 0x7f0600ba
			public const int mtrl_chip_close_icon_tint = 2131034298;
			
			// aapt resource value: 0x7f0600bb
			public const int mtrl_chip_surface_color = 2131034299;
			
			// aapt resource value: 0x7f0600bc
			public const int mtrl_chip_text_color = 2131034300;
			
			// aapt resource value: 0x7f0600bd
			public const int mtrl_choice_chip_background_color = 2131034301;
			
			// aapt resource value: 0x7f0600be
			public const int mtrl_choice_chip_ripple_color = 2131034302;
			
			// aapt resource value: 0x7f0600bf
			public const int mtrl_choice_chip_text_color = 2131034303;
			
			// aapt resource value: 0x7f0600c0
			public const int mtrl_error = 2131034304;
			
			// aapt resource value: 0x7f0600c1
			public const int mtrl_fab_bg_color_selector = 2131034305;
			
			// aapt resource value: 0x7f0600c2
			public const int mtrl_fab_icon_text_color_selector = 2131034306;
			
			// aapt resource value: 0x7f0600c3
			public const int mtrl_fab_ripple_color = 2131034307;
			
			// aapt resource value: 0x7f0600c4
			public const int mtrl_filled_background_color = 2131034308;
			
			// aapt resource value: 0x7f0600c5
			public const int mtrl_filled_icon_tint = 2131034309;
			
			// aapt resource value: 0x7f0600c6
			public const int mtrl_filled_stroke_color = 2131034310;
			
			// aapt resource value: 0x7f0600c7
			public const int mtrl_indicator_text_color = 2131034311;
			
			// aapt resource value: 0x7f0600c8
			public const int mtrl_navigation_bar_colored_item_tint = 2131034312;
			
			// aapt resource value: 0x7f0600c9
			public const int mtrl_navigation_bar_colored_ripple_color = 2131034313;
			
			// aapt resource value: 0x7f0600ca
			public const int mtrl_navigation_bar_item_tint = 2131034314;
			
			// aapt resource value: 0x7f0600cb
			public const int mtrl_navigation_bar_ripple_color = 2131034315;
			
			// aapt resource value: 0x7f0600cc
			public const int mtrl_navigation_item_background_color = 2131034316;
			
			// aapt resource value: 0x7f0600cd
			public const int mtrl_navigation_item_icon_tint = 2131034317;
			
			// aapt resource value: 0x7f0600ce
			public const int mtrl_navigation_item_text_color = 2131034318;
			
			// aapt resource value: 0x7f0600cf
			public const int mtrl_on_primary_text_btn_text_color_selector = 2131034319;
			
			// aapt resource value: 0x7f0600d0
			public const int mtrl_on_surface_ripple_color = 2131034320;
			
			// aapt resource value: 0x7f0600d1
			public const int mtrl_outlined_icon_tint = 2131034321;
			
			// aapt resource value: 0x7f0600d2
			public const int mtrl_outlined_stroke_color = 2131034322;
			
			// aapt resource value: 0x7f0600d3
			public const int mtrl_popupmenu_overlay_color = 2131034323;
			
			// aapt resource value: 0x7f0600d4
			public const int mtrl_scrim_color = 2131034324;
			
			// aapt resource value: 0x7f0600d5
			public const int mtrl_tabs_colored_ripple_color = 2131034325;
			
			// aapt resource value: 0x7f0600d6
			public const int mtrl_tabs_icon_color_selector = 2131034326;
			
			// aapt resource value: 0x7f0600d7
			public const int mtrl_tabs_icon_color_selector_colored = 2131034327;
			
			// aapt resource value: 0x7f0600d8
			public const int mtrl_tabs_legacy_text_color_selector = 2131034328;
			
			// aapt resource value: 0x7f0600d9
			public const int mtrl_tabs_ripple_color = 2131034329;
			
			// aapt resource value: 0x7f0600db
			public const int mtrl_textinput_default_box_stroke_color = 2131034331;
			
			// aapt resource value: 0x7f0600dc
			public const int mtrl_textinput_disabled_color = 2131034332;
			
			// aapt resource value: 0x7f0600dd
			public const int mtrl_textinput_filled_box_default_background_color = 2131034333;
			
			// aapt resource value: 0x7f0600de
			public const int mtrl_textinput_focused_box_stroke_color = 2131034334;
			
			// aapt resource value: 0x7f0600df
			public const int mtrl_textinput_hovered_box_stroke_color = 2131034335;
			
			// aapt resource value: 0x7f0600da
			public const int mtrl_text_btn_text_color_selector = 2131034330;
			
			// aapt resource value: 0x7f0600e0
			public const int notification_action_color_filter = 2131034336;
			
			// aapt resource value: 0x7f0600e1
			public const int notification_icon_bg_color = 2131034337;
			
			// aapt resource value: 0x7f0600e2
			public const int notification_material_background_media_default_color = 2131034338;
			
			// aapt resource value: 0x7f0600e3
			public const int orange = 2131034339;
			
			// aapt resource value: 0x7f0600e4
			public const int preference_fallback_accent_color = 2131034340;
			
			// aapt resource value: 0x7f0600e5
			public const int primary_dark_material_dark = 2131034341;
			
			// aapt resource value: 0x7f0600e6
			public const int primary_dark_material_light = 2131034342;
			
			// aapt resource value: 0x7f0600e7
			public const int primary_material_dark = 2131034343;
			
			// aapt resource value: 0x7f0600e8
			public const int primary_material_light = 2131034344;
			
			// aapt resource value: 0x7f0600e9
			public const int primary_text_default_material_dark = 2131034345;
			
			// aapt resource value: 0x7f0600ea
			public const int primary_text_default_material_light = 2131034346;
			
			// aapt resource value: 0x7f0600eb
			public const int primary_text_disabled_material_dark = 2131034347;
			
			// aapt resource value: 0x7f0600ec
			public const int primary_text_disabled_material_light = 2131034348;
			
			// aapt resource value: 0x7f0600ed
			public const int radiobutton_themeable_attribute_color = 2131034349;
			
			// aapt resource value: 0x7f0600ee
			public const int ripple_material_dark = 2131034350;
			
			// aapt resource value: 0x7f0600ef
			public const int ripple_material_light = 2131034351;
			
			// aapt resource value: 0x7f0600f0
			public const int secondary_text_default_material_dark = 2131034352;
			
			// aapt resource value: 0x7f0600f1
			public const int secondary_text_default_material_light = 2131034353;
			
			// aapt resource value: 0x7f0600f2
			public const int secondary_text_disabled_material_dark = 2131034354;
			
			// aapt resource value: 0x7f0600f3
			public const int secondary_text_disabled_material_light = 2131034355;
			
			// aapt resource value: 0x7f060002
			public const int SelectedColor = 2131034114;
			
			// aapt resource value: 0x7f0600f4
			public const int signature_pad_dark_color = 2131034356;
			
			// aapt resource value: 0x7f0600f5
			public const int signature_pad_light_color = 2131034357;
			
			// aapt resource value: 0x7f0600f6
			public const int status_bar_black = 2131034358;
			
			// aapt resource value: 0x7f0600f7
			public const int switch_thumb_disabled_material_dark = 2131034359;
			
			// aapt resource value: 0x7f0600f8
			public const int switch_thumb_disabled_material_light = 2131034360;
			
			// aapt resource value: 0x7f0600f9
			public const int switch_thumb_material_dark = 2131034361;
			
			// aapt resource value: 0x7f0600fa
			public const int switch_thumb_material_light = 2131034362;
			
			// aapt resource value: 0x7f0600fb
			public const int switch_thumb_normal_material_dark = 2131034363;
			
			// aapt resource value: 0x7f0600fc
			public const int switch_thumb_normal_material_light = 2131034364;
			
			// aapt resource value: 0x7f0600fd
			public const int test_mtrl_calendar_day = 2131034365;
			
			// aapt resource value: 0x7f0600fe
			public const int test_mtrl_calendar_day_selected = 2131034366;
			
			// aapt resource value: 0x7f0600ff
			public const int tooltip_background_dark = 2131034367;
			
			// aapt resource value: 0x7f060100
			public const int tooltip_background_light = 2131034368;
			
			// aapt resource value: 0x7f060101
			public const int transparent = 2131034369;
			
			// aapt resource value: 0x7f060102
			public const int white = 2131034370;
			
			// aapt resource value: 0x7f060103
			public const int white_disabled_material = 2131034371;
			
			static Color () {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Color () {
			}
		}
	}
}
#pragma warning restore 1591
