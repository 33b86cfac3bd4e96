#pragma warning disable 1591

namespace Ui.Droid {
	public partial class Resource {
		
		public class Color {
			
			// aapt resource value: 0x7f0b0000
			public const int light_blue_grey = 2131427328;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0e0066
			public const int ALT = 2131624038;
			
			// aapt resource value: 0x7f0e0067
			public const int CTRL = 2131624039;
			
			// aapt resource value: 0x7f0e0068
			public const int FUNCTION = 2131624040;
			
			// aapt resource value: 0x7f0e0069
			public const int META = 2131624041;
			
			// aapt resource value: 0x7f0e006a
			public const int SHIFT = 2131624042;
			
			// aapt resource value: 0x7f0e006b
			public const int SYM = 2131624043;
			
			// aapt resource value: 0x7f0e013e
			public const int action0 = 2131624254;
			
			// aapt resource value: 0x7f0e00bd
			public const int action_bar = 2131624125;
			
			// aapt resource value: 0x7f0e0001
			public const int action_bar_activity_content = 2131623937;
			
			// aapt resource value: 0x7f0e00bc
			public const int action_bar_container = 2131624124;
			
			// aapt resource value: 0x7f0e00b8
			public const int action_bar_root = 2131624120;
			
			// aapt resource value: 0x7f0e0002
			public const int action_bar_spinner = 2131623938;
			
			// aapt resource value: 0x7f0e009a
			public const int action_bar_subtitle = 2131624090;
			
			// aapt resource value: 0x7f0e0099
			public const int action_bar_title = 2131624089;
			
			// aapt resource value: 0x7f0e013b
			public const int action_container = 2131624251;
			
			// aapt resource value: 0x7f0e00be
			public const int action_context_bar = 2131624126;
			
			// aapt resource value: 0x7f0e0142
			public const int action_divider = 2131624258;
			
			// aapt resource value: 0x7f0e013c
			public const int action_image = 2131624252;
			
			// aapt resource value: 0x7f0e0003
			public const int action_menu_divider = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int action_menu_presenter = 2131623940;
			
			// aapt resource value: 0x7f0e00ba
			public const int action_mode_bar = 2131624122;
			
			// aapt resource value: 0x7f0e00b9
			public const int action_mode_bar_stub = 2131624121;
			
			// aapt resource value: 0x7f0e009b
			public const int action_mode_close_button = 2131624091;
			
			// aapt resource value: 0x7f0e013d
			public const int action_text = 2131624253;
			
			// aapt resource value: 0x7f0e014b
			public const int actions = 2131624267;
			
			// aapt resource value: 0x7f0e009c
			public const int activity_chooser_view_content = 2131624092;
			
			// aapt resource value: 0x7f0e012b
			public const int adView = 2131624235;
			
			// aapt resource value: 0x7f0e016a
			public const int ad_choices_container = 2131624298;
			
			// aapt resource value: 0x7f0e016b
			public const int ad_choices_view = 2131624299;
			
			// aapt resource value: 0x7f0e012d
			public const int adchoice = 2131624237;
			
			// aapt resource value: 0x7f0e005b
			public const int @add = 2131624027;
			
			// aapt resource value: 0x7f0e0039
			public const int adjust_height = 2131623993;
			
			// aapt resource value: 0x7f0e003a
			public const int adjust_width = 2131623994;
			
			// aapt resource value: 0x7f0e015b
			public const int advertiser_txt_view = 2131624283;
			
			// aapt resource value: 0x7f0e00af
			public const int alertTitle = 2131624111;
			
			// aapt resource value: 0x7f0e008b
			public const int all = 2131624075;
			
			// aapt resource value: 0x7f0e006c
			public const int always = 2131624044;
			
			// aapt resource value: 0x7f0e0159
			public const int arrow_img_view = 2131624281;
			
			// aapt resource value: 0x7f0e008c
			public const int @async = 2131624076;
			
			// aapt resource value: 0x7f0e003f
			public const int auto = 2131623999;
			
			// aapt resource value: 0x7f0e0165
			public const int auto_close_container = 2131624293;
			
			// aapt resource value: 0x7f0e0166
			public const int auto_close_img_view = 2131624294;
			
			// aapt resource value: 0x7f0e0167
			public const int auto_close_txt_view = 2131624295;
			
			// aapt resource value: 0x7f0e004d
			public const int automatic = 2131624013;
			
			// aapt resource value: 0x7f0e0158
			public const int banner_container = 2131624280;
			
			// aapt resource value: 0x7f0e0063
			public const int beginning = 2131624035;
			
			// aapt resource value: 0x7f0e008d
			public const int blocking = 2131624077;
			
			// aapt resource value: 0x7f0e0047
			public const int bottom = 2131624007;
			
			// aapt resource value: 0x7f0e00f5
			public const int bottom_chrome = 2131624181;
			
			// aapt resource value: 0x7f0e015a
			public const int bottom_container = 2131624282;
			
			// aapt resource value: 0x7f0e00ce
			public const int bottomtab_navarea = 2131624142;
			
			// aapt resource value: 0x7f0e00cf
			public const int bottomtab_tabbar = 2131624143;
			
			// aapt resource value: 0x7f0e0045
			public const int box_count = 2131624005;
			
			// aapt resource value: 0x7f0e00d1
			public const int browser_actions_header_text = 2131624145;
			
			// aapt resource value: 0x7f0e00d3
			public const int browser_actions_menu_item_icon = 2131624147;
			
			// aapt resource value: 0x7f0e00d4
			public const int browser_actions_menu_item_text = 2131624148;
			
			// aapt resource value: 0x7f0e00d2
			public const int browser_actions_menu_items = 2131624146;
			
			// aapt resource value: 0x7f0e00d0
			public const int browser_actions_menu_view = 2131624144;
			
			// aapt resource value: 0x7f0e00f6
			public const int btn_like = 2131624182;
			
			// aapt resource value: 0x7f0e00f7
			public const int btn_share = 2131624183;
			
			// aapt resource value: 0x7f0e00fa
			public const int btn_togglefullscreen = 2131624186;
			
			// aapt resource value: 0x7f0e0046
			public const int button = 2131624006;
			
			// aapt resource value: 0x7f0e00a2
			public const int buttonPanel = 2131624098;
			
			// aapt resource value: 0x7f0e013f
			public const int cancel_action = 2131624255;
			
			// aapt resource value: 0x7f0e00d9
			public const int cancel_button = 2131624153;
			
			// aapt resource value: 0x7f0e004a
			public const int center = 2131624010;
			
			// aapt resource value: 0x7f0e007a
			public const int center_horizontal = 2131624058;
			
			// aapt resource value: 0x7f0e007b
			public const int center_vertical = 2131624059;
			
			// aapt resource value: 0x7f0e00b6
			public const int checkbox = 2131624118;
			
			// aapt resource value: 0x7f0e0147
			public const int chronometer = 2131624263;
			
			// aapt resource value: 0x7f0e0088
			public const int clip_horizontal = 2131624072;
			
			// aapt resource value: 0x7f0e0089
			public const int clip_vertical = 2131624073;
			
			// aapt resource value: 0x7f0e0163
			public const int close_img_view = 2131624291;
			
			// aapt resource value: 0x7f0e006d
			public const int collapseActionView = 2131624045;
			
			// aapt resource value: 0x7f0e00dd
			public const int com_facebook_body_frame = 2131624157;
			
			// aapt resource value: 0x7f0e00df
			public const int com_facebook_button_xout = 2131624159;
			
			// aapt resource value: 0x7f0e00d8
			public const int com_facebook_device_auth_instructions = 2131624152;
			
			// aapt resource value: 0x7f0e00d5
			public const int com_facebook_fragment_container = 2131624149;
			
			// aapt resource value: 0x7f0e00da
			public const int com_facebook_login_activity_progress_bar = 2131624154;
			
			// aapt resource value: 0x7f0e00db
			public const int com_facebook_smart_instructions_0 = 2131624155;
			
			// aapt resource value: 0x7f0e00dc
			public const int com_facebook_smart_instructions_or = 2131624156;
			
			// aapt resource value: 0x7f0e00e1
			public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131624161;
			
			// aapt resource value: 0x7f0e00e0
			public const int com_facebook_tooltip_bubble_view_text_body = 2131624160;
			
			// aapt resource value: 0x7f0e00de
			public const int com_facebook_tooltip_bubble_view_top_pointer = 2131624158;
			
			// aapt resource value: 0x7f0e00d6
			public const int confirmation_code = 2131624150;
			
			// aapt resource value: 0x7f0e00e4
			public const int container = 2131624164;
			
			// aapt resource value: 0x7f0e00b2
			public const int content = 2131624114;
			
			// aapt resource value: 0x7f0e00a5
			public const int contentPanel = 2131624101;
			
			// aapt resource value: 0x7f0e00e5
			public const int coordinator = 2131624165;
			
			// aapt resource value: 0x7f0e0131
			public const int ctaButton = 2131624241;
			
			// aapt resource value: 0x7f0e00ac
			public const int custom = 2131624108;
			
			// aapt resource value: 0x7f0e00ab
			public const int customPanel = 2131624107;
			
			// aapt resource value: 0x7f0e0040
			public const int dark = 2131624000;
			
			// aapt resource value: 0x7f0e00bb
			public const int decor_content_parent = 2131624123;
			
			// aapt resource value: 0x7f0e009f
			public const int default_activity_button = 2131624095;
			
			// aapt resource value: 0x7f0e0130
			public const int description = 2131624240;
			
			// aapt resource value: 0x7f0e00e7
			public const int design_bottom_sheet = 2131624167;
			
			// aapt resource value: 0x7f0e00ec
			public const int design_menu_item_action_area = 2131624172;
			
			// aapt resource value: 0x7f0e00eb
			public const int design_menu_item_action_area_stub = 2131624171;
			
			// aapt resource value: 0x7f0e00ea
			public const int design_menu_item_text = 2131624170;
			
			// aapt resource value: 0x7f0e00e9
			public const int design_navigation_view = 2131624169;
			
			// aapt resource value: 0x7f0e0055
			public const int disableHome = 2131624021;
			
			// aapt resource value: 0x7f0e004e
			public const int display_always = 2131624014;
			
			// aapt resource value: 0x7f0e015d
			public const int dummy_click_view = 2131624285;
			
			// aapt resource value: 0x7f0e00bf
			public const int edit_query = 2131624127;
			
			// aapt resource value: 0x7f0e0064
			public const int end = 2131624036;
			
			// aapt resource value: 0x7f0e015e
			public const int end_card_container = 2131624286;
			
			// aapt resource value: 0x7f0e014d
			public const int end_padder = 2131624269;
			
			// aapt resource value: 0x7f0e0071
			public const int enterAlways = 2131624049;
			
			// aapt resource value: 0x7f0e0072
			public const int enterAlwaysCollapsed = 2131624050;
			
			// aapt resource value: 0x7f0e0073
			public const int exitUntilCollapsed = 2131624051;
			
			// aapt resource value: 0x7f0e0024
			public const int exo_ad_overlay = 2131623972;
			
			// aapt resource value: 0x7f0e0025
			public const int exo_artwork = 2131623973;
			
			// aapt resource value: 0x7f0e0026
			public const int exo_buffering = 2131623974;
			
			// aapt resource value: 0x7f0e0027
			public const int exo_content_frame = 2131623975;
			
			// aapt resource value: 0x7f0e0028
			public const int exo_controller = 2131623976;
			
			// aapt resource value: 0x7f0e0029
			public const int exo_controller_placeholder = 2131623977;
			
			// aapt resource value: 0x7f0e002a
			public const int exo_duration = 2131623978;
			
			// aapt resource value: 0x7f0e002b
			public const int exo_error_message = 2131623979;
			
			// aapt resource value: 0x7f0e002c
			public const int exo_ffwd = 2131623980;
			
			// aapt resource value: 0x7f0e016c
			public const int exo_fullscreen = 2131624300;
			
			// aapt resource value: 0x7f0e016d
			public const int exo_like = 2131624301;
			
			// aapt resource value: 0x7f0e002d
			public const int exo_next = 2131623981;
			
			// aapt resource value: 0x7f0e002e
			public const int exo_overlay = 2131623982;
			
			// aapt resource value: 0x7f0e002f
			public const int exo_pause = 2131623983;
			
			// aapt resource value: 0x7f0e0030
			public const int exo_play = 2131623984;
			
			// aapt resource value: 0x7f0e0031
			public const int exo_position = 2131623985;
			
			// aapt resource value: 0x7f0e0032
			public const int exo_prev = 2131623986;
			
			// aapt resource value: 0x7f0e0033
			public const int exo_progress = 2131623987;
			
			// aapt resource value: 0x7f0e0034
			public const int exo_repeat_toggle = 2131623988;
			
			// aapt resource value: 0x7f0e0035
			public const int exo_rew = 2131623989;
			
			// aapt resource value: 0x7f0e016e
			public const int exo_share = 2131624302;
			
			// aapt resource value: 0x7f0e0036
			public const int exo_shuffle = 2131623990;
			
			// aapt resource value: 0x7f0e0037
			public const int exo_shutter = 2131623991;
			
			// aapt resource value: 0x7f0e0038
			public const int exo_subtitles = 2131623992;
			
			// aapt resource value: 0x7f0e00ee
			public const int exo_track_selection_view = 2131624174;
			
			// aapt resource value: 0x7f0e009d
			public const int expand_activities_button = 2131624093;
			
			// aapt resource value: 0x7f0e00b5
			public const int expanded_menu = 2131624117;
			
			// aapt resource value: 0x7f0e0085
			public const int fill = 2131624069;
			
			// aapt resource value: 0x7f0e008a
			public const int fill_horizontal = 2131624074;
			
			// aapt resource value: 0x7f0e007c
			public const int fill_vertical = 2131624060;
			
			// aapt resource value: 0x7f0e0086
			public const int filled = 2131624070;
			
			// aapt resource value: 0x7f0e0091
			public const int fit = 2131624081;
			
			// aapt resource value: 0x7f0e0083
			public const int @fixed = 2131624067;
			
			// aapt resource value: 0x7f0e0092
			public const int fixed_height = 2131624082;
			
			// aapt resource value: 0x7f0e0093
			public const int fixed_width = 2131624083;
			
			// aapt resource value: 0x7f0e00ef
			public const int flyoutcontent_appbar = 2131624175;
			
			// aapt resource value: 0x7f0e00f0
			public const int flyoutcontent_recycler = 2131624176;
			
			// aapt resource value: 0x7f0e008e
			public const int forever = 2131624078;
			
			// aapt resource value: 0x7f0e000a
			public const int ghost_view = 2131623946;
			
			// aapt resource value: 0x7f0e00b1
			public const int group_divider = 2131624113;
			
			// aapt resource value: 0x7f0e012f
			public const int headline = 2131624239;
			
			// aapt resource value: 0x7f0e0005
			public const int home = 2131623941;
			
			// aapt resource value: 0x7f0e0056
			public const int homeAsUp = 2131624022;
			
			// aapt resource value: 0x7f0e00f8
			public const int ic_live = 2131624184;
			
			// aapt resource value: 0x7f0e00a1
			public const int icon = 2131624097;
			
			// aapt resource value: 0x7f0e014c
			public const int icon_group = 2131624268;
			
			// aapt resource value: 0x7f0e003c
			public const int icon_only = 2131623996;
			
			// aapt resource value: 0x7f0e006e
			public const int ifRoom = 2131624046;
			
			// aapt resource value: 0x7f0e009e
			public const int image = 2131624094;
			
			// aapt resource value: 0x7f0e0148
			public const int info = 2131624264;
			
			// aapt resource value: 0x7f0e0048
			public const int inline = 2131624008;
			
			// aapt resource value: 0x7f0e0133
			public const int install_button = 2131624243;
			
			// aapt resource value: 0x7f0e008f
			public const int italic = 2131624079;
			
			// aapt resource value: 0x7f0e0000
			public const int item_touch_helper_previous_elevation = 2131623936;
			
			// aapt resource value: 0x7f0e0077
			public const int labeled = 2131624055;
			
			// aapt resource value: 0x7f0e0050
			public const int large = 2131624016;
			
			// aapt resource value: 0x7f0e00e3
			public const int largeLabel = 2131624163;
			
			// aapt resource value: 0x7f0e004b
			public const int left = 2131624011;
			
			// aapt resource value: 0x7f0e0041
			public const int light = 2131624001;
			
			// aapt resource value: 0x7f0e001c
			public const int line1 = 2131623964;
			
			// aapt resource value: 0x7f0e001d
			public const int line3 = 2131623965;
			
			// aapt resource value: 0x7f0e0053
			public const int listMode = 2131624019;
			
			// aapt resource value: 0x7f0e00a0
			public const int list_item = 2131624096;
			
			// aapt resource value: 0x7f0e00f3
			public const int loadingImage = 2131624179;
			
			// aapt resource value: 0x7f0e00f1
			public const int loadingProgressBar = 2131624177;
			
			// aapt resource value: 0x7f0e00f4
			public const int loadingProgressWheel = 2131624180;
			
			// aapt resource value: 0x7f0e014f
			public const int main_appbar = 2131624271;
			
			// aapt resource value: 0x7f0e0152
			public const int main_scrollview = 2131624274;
			
			// aapt resource value: 0x7f0e0151
			public const int main_tablayout = 2131624273;
			
			// aapt resource value: 0x7f0e0150
			public const int main_toolbar = 2131624272;
			
			// aapt resource value: 0x7f0e012e
			public const int mainIcon = 2131624238;
			
			// aapt resource value: 0x7f0e012c
			public const int mainImage = 2131624236;
			
			// aapt resource value: 0x7f0e0169
			public const int masked = 2131624297;
			
			// aapt resource value: 0x7f0e0141
			public const int media_actions = 2131624257;
			
			// aapt resource value: 0x7f0e00cc
			public const int message = 2131624140;
			
			// aapt resource value: 0x7f0e00fb
			public const int messenger_send_button = 2131624187;
			
			// aapt resource value: 0x7f0e0065
			public const int middle = 2131624037;
			
			// aapt resource value: 0x7f0e0080
			public const int mini = 2131624064;
			
			// aapt resource value: 0x7f0e0118
			public const int mr_art = 2131624216;
			
			// aapt resource value: 0x7f0e0109
			public const int mr_cast_checkbox = 2131624201;
			
			// aapt resource value: 0x7f0e0102
			public const int mr_cast_close_button = 2131624194;
			
			// aapt resource value: 0x7f0e00fd
			public const int mr_cast_group_icon = 2131624189;
			
			// aapt resource value: 0x7f0e00fe
			public const int mr_cast_group_name = 2131624190;
			
			// aapt resource value: 0x7f0e00fc
			public const int mr_cast_list = 2131624188;
			
			// aapt resource value: 0x7f0e0101
			public const int mr_cast_meta = 2131624193;
			
			// aapt resource value: 0x7f0e0103
			public const int mr_cast_meta_art = 2131624195;
			
			// aapt resource value: 0x7f0e0105
			public const int mr_cast_meta_subtitle = 2131624197;
			
			// aapt resource value: 0x7f0e0104
			public const int mr_cast_meta_title = 2131624196;
			
			// aapt resource value: 0x7f0e0107
			public const int mr_cast_route_icon = 2131624199;
			
			// aapt resource value: 0x7f0e0108
			public const int mr_cast_route_name = 2131624200;
			
			// aapt resource value: 0x7f0e0106
			public const int mr_cast_stop_button = 2131624198;
			
			// aapt resource value: 0x7f0e010a
			public const int mr_cast_volume_layout = 2131624202;
			
			// aapt resource value: 0x7f0e010b
			public const int mr_cast_volume_slider = 2131624203;
			
			// aapt resource value: 0x7f0e010d
			public const int mr_chooser_list = 2131624205;
			
			// aapt resource value: 0x7f0e0110
			public const int mr_chooser_route_desc = 2131624208;
			
			// aapt resource value: 0x7f0e010e
			public const int mr_chooser_route_icon = 2131624206;
			
			// aapt resource value: 0x7f0e010f
			public const int mr_chooser_route_name = 2131624207;
			
			// aapt resource value: 0x7f0e010c
			public const int mr_chooser_title = 2131624204;
			
			// aapt resource value: 0x7f0e0115
			public const int mr_close = 2131624213;
			
			// aapt resource value: 0x7f0e011b
			public const int mr_control_divider = 2131624219;
			
			// aapt resource value: 0x7f0e0126
			public const int mr_control_playback_ctrl = 2131624230;
			
			// aapt resource value: 0x7f0e0129
			public const int mr_control_subtitle = 2131624233;
			
			// aapt resource value: 0x7f0e0128
			public const int mr_control_title = 2131624232;
			
			// aapt resource value: 0x7f0e0127
			public const int mr_control_title_container = 2131624231;
			
			// aapt resource value: 0x7f0e0116
			public const int mr_custom_control = 2131624214;
			
			// aapt resource value: 0x7f0e0117
			public const int mr_default_control = 2131624215;
			
			// aapt resource value: 0x7f0e0112
			public const int mr_dialog_area = 2131624210;
			
			// aapt resource value: 0x7f0e0121
			public const int mr_dialog_header_name = 2131624225;
			
			// aapt resource value: 0x7f0e0111
			public const int mr_expandable_area = 2131624209;
			
			// aapt resource value: 0x7f0e012a
			public const int mr_group_expand_collapse = 2131624234;
			
			// aapt resource value: 0x7f0e00ff
			public const int mr_group_volume_route_name = 2131624191;
			
			// aapt resource value: 0x7f0e0100
			public const int mr_group_volume_slider = 2131624192;
			
			// aapt resource value: 0x7f0e0119
			public const int mr_media_main_control = 2131624217;
			
			// aapt resource value: 0x7f0e0114
			public const int mr_name = 2131624212;
			
			// aapt resource value: 0x7f0e0122
			public const int mr_picker_close_button = 2131624226;
			
			// aapt resource value: 0x7f0e0123
			public const int mr_picker_list = 2131624227;
			
			// aapt resource value: 0x7f0e0124
			public const int mr_picker_route_icon = 2131624228;
			
			// aapt resource value: 0x7f0e0125
			public const int mr_picker_route_name = 2131624229;
			
			// aapt resource value: 0x7f0e011a
			public const int mr_playback_control = 2131624218;
			
			// aapt resource value: 0x7f0e0113
			public const int mr_title_bar = 2131624211;
			
			// aapt resource value: 0x7f0e011c
			public const int mr_volume_control = 2131624220;
			
			// aapt resource value: 0x7f0e011d
			public const int mr_volume_group_list = 2131624221;
			
			// aapt resource value: 0x7f0e011f
			public const int mr_volume_item_icon = 2131624223;
			
			// aapt resource value: 0x7f0e0120
			public const int mr_volume_slider = 2131624224;
			
			// aapt resource value: 0x7f0e0014
			public const int mtrl_child_content_container = 2131623956;
			
			// aapt resource value: 0x7f0e0015
			public const int mtrl_internal_children_alpha_tag = 2131623957;
			
			// aapt resource value: 0x7f0e005c
			public const int multiply = 2131624028;
			
			// aapt resource value: 0x7f0e0160
			public const int mute_img_view = 2131624288;
			
			// aapt resource value: 0x7f0e016f
			public const int native_ad_body = 2131624303;
			
			// aapt resource value: 0x7f0e0170
			public const int native_ad_call_to_action = 2131624304;
			
			// aapt resource value: 0x7f0e0171
			public const int native_ad_icon = 2131624305;
			
			// aapt resource value: 0x7f0e0136
			public const int native_ad_icon_image = 2131624246;
			
			// aapt resource value: 0x7f0e0134
			public const int native_ad_main_container = 2131624244;
			
			// aapt resource value: 0x7f0e0139
			public const int native_ad_main_image = 2131624249;
			
			// aapt resource value: 0x7f0e013a
			public const int native_ad_media = 2131624250;
			
			// aapt resource value: 0x7f0e0135
			public const int native_ad_privacy_information_icon_image = 2131624245;
			
			// aapt resource value: 0x7f0e0138
			public const int native_ad_text = 2131624248;
			
			// aapt resource value: 0x7f0e0137
			public const int native_ad_title = 2131624247;
			
			// aapt resource value: 0x7f0e00e8
			public const int navigation_header_container = 2131624168;
			
			// aapt resource value: 0x7f0e006f
			public const int never = 2131624047;
			
			// aapt resource value: 0x7f0e004f
			public const int never_display = 2131624015;
			
			// aapt resource value: 0x7f0e003b
			public const int none = 2131623995;
			
			// aapt resource value: 0x7f0e0051
			public const int normal = 2131624017;
			
			// aapt resource value: 0x7f0e014a
			public const int notification_background = 2131624266;
			
			// aapt resource value: 0x7f0e0144
			public const int notification_main_column = 2131624260;
			
			// aapt resource value: 0x7f0e0143
			public const int notification_main_column_container = 2131624259;
			
			// aapt resource value: 0x7f0e0090
			public const int one = 2131624080;
			
			// aapt resource value: 0x7f0e0042
			public const int open_graph = 2131624002;
			
			// aapt resource value: 0x7f0e0087
			public const int outline = 2131624071;
			
			// aapt resource value: 0x7f0e0043
			public const int page = 2131624003;
			
			// aapt resource value: 0x7f0e007e
			public const int parallax = 2131624062;
			
			// aapt resource value: 0x7f0e00a4
			public const int parentPanel = 2131624100;
			
			// aapt resource value: 0x7f0e000b
			public const int parent_matrix = 2131623947;
			
			// aapt resource value: 0x7f0e007f
			public const int pin = 2131624063;
			
			// aapt resource value: 0x7f0e014e
			public const int player_view = 2131624270;
			
			// aapt resource value: 0x7f0e00d7
			public const int progress_bar = 2131624151;
			
			// aapt resource value: 0x7f0e0006
			public const int progress_circular = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int progress_horizontal = 2131623943;
			
			// aapt resource value: 0x7f0e00b7
			public const int radio = 2131624119;
			
			// aapt resource value: 0x7f0e0161
			public const int rewind_img_view = 2131624289;
			
			// aapt resource value: 0x7f0e004c
			public const int right = 2131624012;
			
			// aapt resource value: 0x7f0e0149
			public const int right_icon = 2131624265;
			
			// aapt resource value: 0x7f0e0145
			public const int right_side = 2131624261;
			
			// aapt resource value: 0x7f0e000c
			public const int save_image_matrix = 2131623948;
			
			// aapt resource value: 0x7f0e000d
			public const int save_non_transition_alpha = 2131623949;
			
			// aapt resource value: 0x7f0e000e
			public const int save_scale_type = 2131623950;
			
			// aapt resource value: 0x7f0e005d
			public const int screen = 2131624029;
			
			// aapt resource value: 0x7f0e0074
			public const int scroll = 2131624052;
			
			// aapt resource value: 0x7f0e00aa
			public const int scrollIndicatorDown = 2131624106;
			
			// aapt resource value: 0x7f0e00a6
			public const int scrollIndicatorUp = 2131624102;
			
			// aapt resource value: 0x7f0e00a7
			public const int scrollView = 2131624103;
			
			// aapt resource value: 0x7f0e0084
			public const int scrollable = 2131624068;
			
			// aapt resource value: 0x7f0e00c1
			public const int search_badge = 2131624129;
			
			// aapt resource value: 0x7f0e00c0
			public const int search_bar = 2131624128;
			
			// aapt resource value: 0x7f0e00c2
			public const int search_button = 2131624130;
			
			// aapt resource value: 0x7f0e00c7
			public const int search_close_btn = 2131624135;
			
			// aapt resource value: 0x7f0e00c3
			public const int search_edit_frame = 2131624131;
			
			// aapt resource value: 0x7f0e00c9
			public const int search_go_btn = 2131624137;
			
			// aapt resource value: 0x7f0e00c4
			public const int search_mag_icon = 2131624132;
			
			// aapt resource value: 0x7f0e00c5
			public const int search_plate = 2131624133;
			
			// aapt resource value: 0x7f0e00c6
			public const int search_src_text = 2131624134;
			
			// aapt resource value: 0x7f0e00ca
			public const int search_voice_btn = 2131624138;
			
			// aapt resource value: 0x7f0e00cb
			public const int select_dialog_listview = 2131624139;
			
			// aapt resource value: 0x7f0e0078
			public const int selected = 2131624056;
			
			// aapt resource value: 0x7f0e0153
			public const int shellcontent_appbar = 2131624275;
			
			// aapt resource value: 0x7f0e0155
			public const int shellcontent_scrollview = 2131624277;
			
			// aapt resource value: 0x7f0e0154
			public const int shellcontent_toolbar = 2131624276;
			
			// aapt resource value: 0x7f0e00b3
			public const int shortcut = 2131624115;
			
			// aapt resource value: 0x7f0e0057
			public const int showCustom = 2131624023;
			
			// aapt resource value: 0x7f0e0058
			public const int showHome = 2131624024;
			
			// aapt resource value: 0x7f0e0059
			public const int showTitle = 2131624025;
			
			// aapt resource value: 0x7f0e0162
			public const int skip_img_view = 2131624290;
			
			// aapt resource value: 0x7f0e0156
			public const int sliding_tabs = 2131624278;
			
			// aapt resource value: 0x7f0e0052
			public const int small = 2131624018;
			
			// aapt resource value: 0x7f0e00e2
			public const int smallLabel = 2131624162;
			
			// aapt resource value: 0x7f0e0016
			public const int snackbar_action = 2131623958;
			
			// aapt resource value: 0x7f0e0017
			public const int snackbar_text = 2131623959;
			
			// aapt resource value: 0x7f0e0075
			public const int snap = 2131624053;
			
			// aapt resource value: 0x7f0e0076
			public const int snapMargins = 2131624054;
			
			// aapt resource value: 0x7f0e00a3
			public const int spacer = 2131624099;
			
			// aapt resource value: 0x7f0e0095
			public const int spherical_view = 2131624085;
			
			// aapt resource value: 0x7f0e0008
			public const int split_action_bar = 2131623944;
			
			// aapt resource value: 0x7f0e0132
			public const int sponsored_by = 2131624242;
			
			// aapt resource value: 0x7f0e005e
			public const int src_atop = 2131624030;
			
			// aapt resource value: 0x7f0e005f
			public const int src_in = 2131624031;
			
			// aapt resource value: 0x7f0e0060
			public const int src_over = 2131624032;
			
			// aapt resource value: 0x7f0e003d
			public const int standard = 2131623997;
			
			// aapt resource value: 0x7f0e007d
			public const int start = 2131624061;
			
			// aapt resource value: 0x7f0e0140
			public const int status_bar_latest_event_content = 2131624256;
			
			// aapt resource value: 0x7f0e0082
			public const int stretch = 2131624066;
			
			// aapt resource value: 0x7f0e00b4
			public const int submenuarrow = 2131624116;
			
			// aapt resource value: 0x7f0e00c8
			public const int submit_area = 2131624136;
			
			// aapt resource value: 0x7f0e0096
			public const int surface_view = 2131624086;
			
			// aapt resource value: 0x7f0e0054
			public const int tabMode = 2131624020;
			
			// aapt resource value: 0x7f0e001e
			public const int tag_transition_group = 2131623966;
			
			// aapt resource value: 0x7f0e001f
			public const int tag_unhandled_key_event_manager = 2131623967;
			
			// aapt resource value: 0x7f0e0020
			public const int tag_unhandled_key_listeners = 2131623968;
			
			// aapt resource value: 0x7f0e0021
			public const int text = 2131623969;
			
			// aapt resource value: 0x7f0e0022
			public const int text2 = 2131623970;
			
			// aapt resource value: 0x7f0e00a9
			public const int textSpacerNoButtons = 2131624105;
			
			// aapt resource value: 0x7f0e00a8
			public const int textSpacerNoTitle = 2131624104;
			
			// aapt resource value: 0x7f0e0081
			public const int textStart = 2131624065;
			
			// aapt resource value: 0x7f0e00f2
			public const int textViewStatus = 2131624178;
			
			// aapt resource value: 0x7f0e00ed
			public const int text_input_password_toggle = 2131624173;
			
			// aapt resource value: 0x7f0e0018
			public const int textinput_counter = 2131623960;
			
			// aapt resource value: 0x7f0e0019
			public const int textinput_error = 2131623961;
			
			// aapt resource value: 0x7f0e001a
			public const int textinput_helper_text = 2131623962;
			
			// aapt resource value: 0x7f0e0097
			public const int texture_view = 2131624087;
			
			// aapt resource value: 0x7f0e0146
			public const int time = 2131624262;
			
			// aapt resource value: 0x7f0e0023
			public const int title = 2131623971;
			
			// aapt resource value: 0x7f0e00b0
			public const int titleDividerNoCustom = 2131624112;
			
			// aapt resource value: 0x7f0e00ae
			public const int title_template = 2131624110;
			
			// aapt resource value: 0x7f0e0164
			public const int title_txt_view = 2131624292;
			
			// aapt resource value: 0x7f0e0157
			public const int toolbar = 2131624279;
			
			// aapt resource value: 0x7f0e0049
			public const int top = 2131624009;
			
			// aapt resource value: 0x7f0e00ad
			public const int topPanel = 2131624109;
			
			// aapt resource value: 0x7f0e015f
			public const int top_container = 2131624287;
			
			// aapt resource value: 0x7f0e00e6
			public const int touch_outside = 2131624166;
			
			// aapt resource value: 0x7f0e000f
			public const int transition_current_scene = 2131623951;
			
			// aapt resource value: 0x7f0e0010
			public const int transition_layout_save = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public const int transition_position = 2131623953;
			
			// aapt resource value: 0x7f0e0012
			public const int transition_scene_layoutid_cache = 2131623954;
			
			// aapt resource value: 0x7f0e0013
			public const int transition_transform = 2131623955;
			
			// aapt resource value: 0x7f0e00f9
			public const int txt_live = 2131624185;
			
			// aapt resource value: 0x7f0e0061
			public const int uniform = 2131624033;
			
			// aapt resource value: 0x7f0e0044
			public const int unknown = 2131624004;
			
			// aapt resource value: 0x7f0e0079
			public const int unlabeled = 2131624057;
			
			// aapt resource value: 0x7f0e0009
			public const int up = 2131623945;
			
			// aapt resource value: 0x7f0e005a
			public const int useLogo = 2131624026;
			
			// aapt resource value: 0x7f0e00cd
			public const int vast_container_layout = 2131624141;
			
			// aapt resource value: 0x7f0e015c
			public const int vast_video_view = 2131624284;
			
			// aapt resource value: 0x7f0e001b
			public const int view_offset_helper = 2131623963;
			
			// aapt resource value: 0x7f0e0168
			public const int visible = 2131624296;
			
			// aapt resource value: 0x7f0e011e
			public const int volume_item_container = 2131624222;
			
			// aapt resource value: 0x7f0e0098
			public const int when_playing = 2131624088;
			
			// aapt resource value: 0x7f0e003e
			public const int wide = 2131623998;
			
			// aapt resource value: 0x7f0e0070
			public const int withText = 2131624048;
			
			// aapt resource value: 0x7f0e0062
			public const int wrap_content = 2131624034;
			
			// aapt resource value: 0x7f0e0094
			public const int zoom = 2131624084;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f0a0005
			public const int abc_config_activityDefaultDur = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int abc_config_activityShortDur = 2131361798;
			
			// aapt resource value: 0x7f0a000a
			public const int app_bar_elevation_anim_duration = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int bottom_sheet_slide_duration = 2131361803;
			
			// aapt resource value: 0x7f0a0007
			public const int cancel_button_image_alpha = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int config_tooltipAnimTime = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int design_snackbar_text_max_lines = 2131361801;
			
			// aapt resource value: 0x7f0a000c
			public const int design_tab_indicator_anim_duration_ms = 2131361804;
			
			// aapt resource value: 0x7f0a0000
			public const int google_play_services_version = 2131361792;
			
			// aapt resource value: 0x7f0a000d
			public const int hide_password_duration = 2131361805;
			
			// aapt resource value: 0x7f0a0001
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int mr_update_routes_delay_ms = 2131361796;
			
			// aapt resource value: 0x7f0a000e
			public const int mtrl_btn_anim_delay_ms = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int mtrl_btn_anim_duration_ms = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int mtrl_chip_anim_duration = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int mtrl_tab_indicator_anim_duration_ms = 2131361809;
			
			// aapt resource value: 0x7f0a0012
			public const int show_password_duration = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int status_bar_notification_info_maxnum = 2131361811;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			// aapt resource value: 0x7f070000
			public const int mr_fast_out_slow_in = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int mr_linear_out_slow_in = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int mtrl_fast_out_linear_in = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int mtrl_fast_out_slow_in = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int mtrl_linear = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int mtrl_linear_out_slow_in = 2131165189;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public class Layout {
			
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
			public const int abc_cascading_menu_item_layout = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_dialog_title_material = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_expanded_menu_layout = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_icon = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_layout = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_list_menu_item_radio = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_popup_menu_header_item_layout = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_popup_menu_item_layout = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_content_include = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_simple = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_screen_simple_overlay_action_mode = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_screen_toolbar = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_search_dropdown_item_icons_2line = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int abc_search_view = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int abc_select_dialog_material = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int abc_tooltip = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int activity_adfvast = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int BottomTabLayout = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int browser_actions_context_menu_page = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int browser_actions_context_menu_row = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int com_facebook_activity_layout = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int com_facebook_device_auth_dialog_fragment = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int com_facebook_login_fragment = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int com_facebook_smart_device_dialog_fragment = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int com_facebook_tooltip_bubble = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int design_bottom_navigation_item = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int design_bottom_sheet_dialog = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int design_layout_snackbar = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int design_layout_snackbar_include = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int design_layout_tab_icon = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int design_layout_tab_text = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int design_menu_item_action_area = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int design_navigation_item = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int design_navigation_item_header = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int design_navigation_item_separator = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int design_navigation_item_subheader = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int design_navigation_menu = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int design_navigation_menu_item = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int design_text_input_password_icon = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int exo_list_divider = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int exo_playback_control_view = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int exo_player_control_view = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int exo_player_view = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int exo_simple_player_view = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int exo_track_selection_dialog = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int FlyoutContent = 2130968633;
			
			// aapt resource value: 0x7f040079
			public const int fb_native = 2130968697;
			
			// aapt resource value: 0x7f04003a
			public const int loading = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int loadingimage = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int loadingprogress = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int Main = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int media_controller_audio = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int media_controller_live = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int media_controller_ondemand = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int messenger_button_send_blue_large = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int messenger_button_send_blue_round = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int messenger_button_send_blue_small = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int messenger_button_send_white_large = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int messenger_button_send_white_round = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int messenger_button_send_white_small = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int mr_cast_dialog = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int mr_cast_group_item = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int mr_cast_group_volume_item = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int mr_cast_media_metadata = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int mr_cast_route_item = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int mr_chooser_dialog = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int mr_chooser_list_item = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int mr_controller_material_dialog_b = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int mr_controller_volume_item = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int mr_dialog_header_item = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int mr_picker_dialog = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int mr_picker_route_item = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int mr_playback_control = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int mr_volume_control = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int mtrl_layout_snackbar = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int mtrl_layout_snackbar_include = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int native_adf = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int native_fb = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int native_smaato = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int notification_action = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int notification_action_tombstone = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int notification_media_action = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int notification_media_cancel_action = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int notification_template_big_media = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int notification_template_big_media_custom = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int notification_template_big_media_narrow = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int notification_template_big_media_narrow_custom = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int notification_template_custom_big = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int notification_template_icon_group = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int notification_template_lines_media = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int notification_template_media = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int notification_template_media_custom = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int notification_template_part_chronometer = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int notification_template_part_time = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int player_control_audio = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int player_control_live = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int player_control_ondemand = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int RootLayout = 2130968684;
			
			// aapt resource value: 0x7f04007a
			public const int playerview_controller_audio = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int playerview_controller_video = 2130968699;
			
			// aapt resource value: 0x7f04007c
			public const int playerview_live_audio = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int playerview_live_radio = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int playerview_vod = 2130968702;
			
			// aapt resource value: 0x7f04006d
			public const int select_dialog_item_material = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int select_dialog_multichoice_material = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int select_dialog_singlechoice_material = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int ShellContent = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int support_simple_spinner_dropdown_item = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int tabbar = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int toolbar = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int vast_player_banner_container = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int vast_player_bottom_container = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int vast_player_container = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int vast_player_end_card_container = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int vast_player_top_container = 2130968696;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int ic_launcher = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int ic_pause_round = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int ic_player_fullscreen = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int ic_player_fullscreen_exit = 2130903043;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f080000
			public const int mraid = 2131230720;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f0c004f
			public const int abc_action_bar_home_description = 2131296335;
			
			// aapt resource value: 0x7f0c0050
			public const int abc_action_bar_up_description = 2131296336;
			
			// aapt resource value: 0x7f0c0051
			public const int abc_action_menu_overflow_description = 2131296337;
			
			// aapt resource value: 0x7f0c0052
			public const int abc_action_mode_done = 2131296338;
			
			// aapt resource value: 0x7f0c0053
			public const int abc_activity_chooser_view_see_all = 2131296339;
			
			// aapt resource value: 0x7f0c0054
			public const int abc_activitychooserview_choose_application = 2131296340;
			
			// aapt resource value: 0x7f0c0055
			public const int abc_capital_off = 2131296341;
			
			// aapt resource value: 0x7f0c0056
			public const int abc_capital_on = 2131296342;
			
			// aapt resource value: 0x7f0c006b
			public const int abc_font_family_body_1_material = 2131296363;
			
			// aapt resource value: 0x7f0c006c
			public const int abc_font_family_body_2_material = 2131296364;
			
			// aapt resource value: 0x7f0c006d
			public const int abc_font_family_button_material = 2131296365;
			
			// aapt resource value: 0x7f0c006e
			public const int abc_font_family_caption_material = 2131296366;
			
			// aapt resource value: 0x7f0c006f
			public const int abc_font_family_display_1_material = 2131296367;
			
			// aapt resource value: 0x7f0c0070
			public const int abc_font_family_display_2_material = 2131296368;
			
			// aapt resource value: 0x7f0c0071
			public const int abc_font_family_display_3_material = 2131296369;
			
			// aapt resource value: 0x7f0c0072
			public const int abc_font_family_display_4_material = 2131296370;
			
			// aapt resource value: 0x7f0c0073
			public const int abc_font_family_headline_material = 2131296371;
			
			// aapt resource value: 0x7f0c0074
			public const int abc_font_family_menu_material = 2131296372;
			
			// aapt resource value: 0x7f0c0075
			public const int abc_font_family_subhead_material = 2131296373;
			
			// aapt resource value: 0x7f0c0076
			public const int abc_font_family_title_material = 2131296374;
			
			// aapt resource value: 0x7f0c0057
			public const int abc_menu_alt_shortcut_label = 2131296343;
			
			// aapt resource value: 0x7f0c0058
			public const int abc_menu_ctrl_shortcut_label = 2131296344;
			
			// aapt resource value: 0x7f0c0059
			public const int abc_menu_delete_shortcut_label = 2131296345;
			
			// aapt resource value: 0x7f0c005a
			public const int abc_menu_enter_shortcut_label = 2131296346;
			
			// aapt resource value: 0x7f0c005b
			public const int abc_menu_function_shortcut_label = 2131296347;
			
			// aapt resource value: 0x7f0c005c
			public const int abc_menu_meta_shortcut_label = 2131296348;
			
			// aapt resource value: 0x7f0c005d
			public const int abc_menu_shift_shortcut_label = 2131296349;
			
			// aapt resource value: 0x7f0c005e
			public const int abc_menu_space_shortcut_label = 2131296350;
			
			// aapt resource value: 0x7f0c005f
			public const int abc_menu_sym_shortcut_label = 2131296351;
			
			// aapt resource value: 0x7f0c0060
			public const int abc_prepend_shortcut_label = 2131296352;
			
			// aapt resource value: 0x7f0c0061
			public const int abc_search_hint = 2131296353;
			
			// aapt resource value: 0x7f0c0062
			public const int abc_searchview_description_clear = 2131296354;
			
			// aapt resource value: 0x7f0c0063
			public const int abc_searchview_description_query = 2131296355;
			
			// aapt resource value: 0x7f0c0064
			public const int abc_searchview_description_search = 2131296356;
			
			// aapt resource value: 0x7f0c0065
			public const int abc_searchview_description_submit = 2131296357;
			
			// aapt resource value: 0x7f0c0066
			public const int abc_searchview_description_voice = 2131296358;
			
			// aapt resource value: 0x7f0c0067
			public const int abc_shareactionprovider_share_with = 2131296359;
			
			// aapt resource value: 0x7f0c0068
			public const int abc_shareactionprovider_share_with_application = 2131296360;
			
			// aapt resource value: 0x7f0c0069
			public const int abc_toolbar_collapse_description = 2131296361;
			
			// aapt resource value: 0x7f0c00ae
			public const int admob_ad_id_banner = 2131296430;
			
			// aapt resource value: 0x7f0c00ac
			public const int admob_ad_id_native_large = 2131296428;
			
			// aapt resource value: 0x7f0c00ad
			public const int admob_ad_id_native_small = 2131296429;
			
			// aapt resource value: 0x7f0900b4
			public const int admob_native_banner_ad_unit_id = 2131296436;
			
			// aapt resource value: 0x7f0900b5
			public const int admob_native_middle_ad_unit_id = 2131296437;
			
			// aapt resource value: 0x7f0c00a6
			public const int app_name = 2131296422;
			
			// aapt resource value: 0x7f0c0077
			public const int appbar_scrolling_view_behavior = 2131296375;
			
			// aapt resource value: 0x7f0c0078
			public const int bottom_sheet_behavior = 2131296376;
			
			// aapt resource value: 0x7f0c0079
			public const int character_counter_content_description = 2131296377;
			
			// aapt resource value: 0x7f0c007a
			public const int character_counter_pattern = 2131296378;
			
			// aapt resource value: 0x7f0c001f
			public const int com_facebook_device_auth_instructions = 2131296287;
			
			// aapt resource value: 0x7f0c0020
			public const int com_facebook_image_download_unknown_error = 2131296288;
			
			// aapt resource value: 0x7f0c0021
			public const int com_facebook_internet_permission_error_message = 2131296289;
			
			// aapt resource value: 0x7f0c0022
			public const int com_facebook_internet_permission_error_title = 2131296290;
			
			// aapt resource value: 0x7f0c0023
			public const int com_facebook_like_button_liked = 2131296291;
			
			// aapt resource value: 0x7f0c0024
			public const int com_facebook_like_button_not_liked = 2131296292;
			
			// aapt resource value: 0x7f0c0025
			public const int com_facebook_loading = 2131296293;
			
			// aapt resource value: 0x7f0c0026
			public const int com_facebook_loginview_cancel_action = 2131296294;
			
			// aapt resource value: 0x7f0c0027
			public const int com_facebook_loginview_log_in_button = 2131296295;
			
			// aapt resource value: 0x7f0c0028
			public const int com_facebook_loginview_log_in_button_continue = 2131296296;
			
			// aapt resource value: 0x7f0c0029
			public const int com_facebook_loginview_log_in_button_long = 2131296297;
			
			// aapt resource value: 0x7f0c002a
			public const int com_facebook_loginview_log_out_action = 2131296298;
			
			// aapt resource value: 0x7f0c002b
			public const int com_facebook_loginview_log_out_button = 2131296299;
			
			// aapt resource value: 0x7f0c002c
			public const int com_facebook_loginview_logged_in_as = 2131296300;
			
			// aapt resource value: 0x7f0c002d
			public const int com_facebook_loginview_logged_in_using_facebook = 2131296301;
			
			// aapt resource value: 0x7f0c002e
			public const int com_facebook_send_button_text = 2131296302;
			
			// aapt resource value: 0x7f0c002f
			public const int com_facebook_share_button_text = 2131296303;
			
			// aapt resource value: 0x7f0c0030
			public const int com_facebook_smart_device_instructions = 2131296304;
			
			// aapt resource value: 0x7f0c0031
			public const int com_facebook_smart_device_instructions_or = 2131296305;
			
			// aapt resource value: 0x7f0c0032
			public const int com_facebook_smart_login_confirmation_cancel = 2131296306;
			
			// aapt resource value: 0x7f0c0033
			public const int com_facebook_smart_login_confirmation_continue_as = 2131296307;
			
			// aapt resource value: 0x7f0c0034
			public const int com_facebook_smart_login_confirmation_title = 2131296308;
			
			// aapt resource value: 0x7f0c0035
			public const int com_facebook_tooltip_default = 2131296309;
			
			// aapt resource value: 0x7f0c0008
			public const int common_google_play_services_enable_button = 2131296264;
			
			// aapt resource value: 0x7f0c0009
			public const int common_google_play_services_enable_text = 2131296265;
			
			// aapt resource value: 0x7f0c000a
			public const int common_google_play_services_enable_title = 2131296266;
			
			// aapt resource value: 0x7f0c000b
			public const int common_google_play_services_install_button = 2131296267;
			
			// aapt resource value: 0x7f0c000c
			public const int common_google_play_services_install_text = 2131296268;
			
			// aapt resource value: 0x7f0c000d
			public const int common_google_play_services_install_title = 2131296269;
			
			// aapt resource value: 0x7f0c000e
			public const int common_google_play_services_notification_ticker = 2131296270;
			
			// aapt resource value: 0x7f0c0007
			public const int common_google_play_services_unknown_issue = 2131296263;
			
			// aapt resource value: 0x7f0c000f
			public const int common_google_play_services_unsupported_text = 2131296271;
			
			// aapt resource value: 0x7f0c0010
			public const int common_google_play_services_update_button = 2131296272;
			
			// aapt resource value: 0x7f0c0011
			public const int common_google_play_services_update_text = 2131296273;
			
			// aapt resource value: 0x7f0c0012
			public const int common_google_play_services_update_title = 2131296274;
			
			// aapt resource value: 0x7f0c0013
			public const int common_google_play_services_updating_text = 2131296275;
			
			// aapt resource value: 0x7f0c0014
			public const int common_google_play_services_wear_update_text = 2131296276;
			
			// aapt resource value: 0x7f0c0015
			public const int common_open_on_phone = 2131296277;
			
			// aapt resource value: 0x7f0c0016
			public const int common_signin_button_text = 2131296278;
			
			// aapt resource value: 0x7f0c0017
			public const int common_signin_button_text_long = 2131296279;
			
			// aapt resource value: 0x7f0c0002
			public const int default_web_client_id = 2131296258;
			
			// aapt resource value: 0x7f0c0086
			public const int exo_controls_fastforward_description = 2131296390;
			
			// aapt resource value: 0x7f0c0087
			public const int exo_controls_fullscreen_description = 2131296391;
			
			// aapt resource value: 0x7f0c0088
			public const int exo_controls_next_description = 2131296392;
			
			// aapt resource value: 0x7f0c0089
			public const int exo_controls_pause_description = 2131296393;
			
			// aapt resource value: 0x7f0c008a
			public const int exo_controls_play_description = 2131296394;
			
			// aapt resource value: 0x7f0c008b
			public const int exo_controls_previous_description = 2131296395;
			
			// aapt resource value: 0x7f0c008c
			public const int exo_controls_repeat_all_description = 2131296396;
			
			// aapt resource value: 0x7f0c008d
			public const int exo_controls_repeat_off_description = 2131296397;
			
			// aapt resource value: 0x7f0c008e
			public const int exo_controls_repeat_one_description = 2131296398;
			
			// aapt resource value: 0x7f0c008f
			public const int exo_controls_rewind_description = 2131296399;
			
			// aapt resource value: 0x7f0c0090
			public const int exo_controls_shuffle_description = 2131296400;
			
			// aapt resource value: 0x7f0c0091
			public const int exo_controls_stop_description = 2131296401;
			
			// aapt resource value: 0x7f0c0092
			public const int exo_download_completed = 2131296402;
			
			// aapt resource value: 0x7f0c0093
			public const int exo_download_description = 2131296403;
			
			// aapt resource value: 0x7f0c0094
			public const int exo_download_downloading = 2131296404;
			
			// aapt resource value: 0x7f0c0095
			public const int exo_download_failed = 2131296405;
			
			// aapt resource value: 0x7f0c0096
			public const int exo_download_notification_channel_name = 2131296406;
			
			// aapt resource value: 0x7f0c0097
			public const int exo_download_removing = 2131296407;
			
			// aapt resource value: 0x7f0c0098
			public const int exo_item_list = 2131296408;
			
			// aapt resource value: 0x7f0c0099
			public const int exo_track_bitrate = 2131296409;
			
			// aapt resource value: 0x7f0c009a
			public const int exo_track_mono = 2131296410;
			
			// aapt resource value: 0x7f0c009b
			public const int exo_track_resolution = 2131296411;
			
			// aapt resource value: 0x7f0c009c
			public const int exo_track_selection_auto = 2131296412;
			
			// aapt resource value: 0x7f0c009d
			public const int exo_track_selection_none = 2131296413;
			
			// aapt resource value: 0x7f0c009e
			public const int exo_track_selection_title_audio = 2131296414;
			
			// aapt resource value: 0x7f0c009f
			public const int exo_track_selection_title_text = 2131296415;
			
			// aapt resource value: 0x7f0c00a0
			public const int exo_track_selection_title_video = 2131296416;
			
			// aapt resource value: 0x7f0c00a1
			public const int exo_track_stereo = 2131296417;
			
			// aapt resource value: 0x7f0c00a2
			public const int exo_track_surround = 2131296418;
			
			// aapt resource value: 0x7f0c00a3
			public const int exo_track_surround_5_point_1 = 2131296419;
			
			// aapt resource value: 0x7f0c00a4
			public const int exo_track_surround_7_point_1 = 2131296420;
			
			// aapt resource value: 0x7f0c00a5
			public const int exo_track_unknown = 2131296421;
			
			// aapt resource value: 0x7f0c007b
			public const int fab_transformation_scrim_behavior = 2131296379;
			
			// aapt resource value: 0x7f0c007c
			public const int fab_transformation_sheet_behavior = 2131296380;
			
			// aapt resource value: 0x7f0c00a9
			public const int facebook_app_id = 2131296425;
			
			// aapt resource value: 0x7f0c00aa
			public const int fb_login_protocol_scheme = 2131296426;
			
			// aapt resource value: 0x7f0c001e
			public const int fcm_fallback_notification_channel_label = 2131296286;
			
			// aapt resource value: 0x7f0c0003
			public const int firebase_database_url = 2131296259;
			
			// aapt resource value: 0x7f0c0000
			public const int gcm_defaultSenderId = 2131296256;
			
			// aapt resource value: 0x7f0c0004
			public const int google_api_key = 2131296260;
			
			// aapt resource value: 0x7f0c0001
			public const int google_app_id = 2131296257;
			
			// aapt resource value: 0x7f0c0005
			public const int google_crash_reporting_api_key = 2131296261;
			
			// aapt resource value: 0x7f0c0006
			public const int google_storage_bucket = 2131296262;
			
			// aapt resource value: 0x7f0c007d
			public const int hide_bottom_view_on_scroll_behavior = 2131296381;
			
			// aapt resource value: 0x7f0c0085
			public const int library_name = 2131296389;
			
			// aapt resource value: 0x7f0c0036
			public const int messenger_send_button_text = 2131296310;
			
			// aapt resource value: 0x7f0c00b1
			public const int mopub_ad_icon = 2131296433;
			
			// aapt resource value: 0x7f0c00b0
			public const int mopub_ad_image = 2131296432;
			
			// aapt resource value: 0x7f0c00b2
			public const int mopub_install = 2131296434;
			
			// aapt resource value: 0x7f0c00b3
			public const int mopub_placeholder = 2131296435;
			
			// aapt resource value: 0x7f0c00af
			public const int mopub_sponsored = 2131296431;
			
			// aapt resource value: 0x7f0c0037
			public const int mr_button_content_description = 2131296311;
			
			// aapt resource value: 0x7f0c0038
			public const int mr_cast_button_connected = 2131296312;
			
			// aapt resource value: 0x7f0c0039
			public const int mr_cast_button_connecting = 2131296313;
			
			// aapt resource value: 0x7f0c003a
			public const int mr_cast_button_disconnected = 2131296314;
			
			// aapt resource value: 0x7f0c004c
			public const int mr_cast_dialog_title_view_placeholder = 2131296332;
			
			// aapt resource value: 0x7f0c003b
			public const int mr_chooser_searching = 2131296315;
			
			// aapt resource value: 0x7f0c003c
			public const int mr_chooser_title = 2131296316;
			
			// aapt resource value: 0x7f0c003d
			public const int mr_controller_album_art = 2131296317;
			
			// aapt resource value: 0x7f0c003e
			public const int mr_controller_casting_screen = 2131296318;
			
			// aapt resource value: 0x7f0c003f
			public const int mr_controller_close_description = 2131296319;
			
			// aapt resource value: 0x7f0c0040
			public const int mr_controller_collapse_group = 2131296320;
			
			// aapt resource value: 0x7f0c0041
			public const int mr_controller_disconnect = 2131296321;
			
			// aapt resource value: 0x7f0c0042
			public const int mr_controller_expand_group = 2131296322;
			
			// aapt resource value: 0x7f0c0043
			public const int mr_controller_no_info_available = 2131296323;
			
			// aapt resource value: 0x7f0c0044
			public const int mr_controller_no_media_selected = 2131296324;
			
			// aapt resource value: 0x7f0c0045
			public const int mr_controller_pause = 2131296325;
			
			// aapt resource value: 0x7f0c0046
			public const int mr_controller_play = 2131296326;
			
			// aapt resource value: 0x7f0c0047
			public const int mr_controller_stop = 2131296327;
			
			// aapt resource value: 0x7f0c0048
			public const int mr_controller_stop_casting = 2131296328;
			
			// aapt resource value: 0x7f0c0049
			public const int mr_controller_volume_slider = 2131296329;
			
			// aapt resource value: 0x7f0c004d
			public const int mr_dialog_device_header = 2131296333;
			
			// aapt resource value: 0x7f0c004e
			public const int mr_dialog_route_header = 2131296334;
			
			// aapt resource value: 0x7f0c004a
			public const int mr_system_route_name = 2131296330;
			
			// aapt resource value: 0x7f0c004b
			public const int mr_user_route_category_name = 2131296331;
			
			// aapt resource value: 0x7f0c007e
			public const int mtrl_chip_close_icon_content_description = 2131296382;
			
			// aapt resource value: 0x7f0c007f
			public const int password_toggle_content_description = 2131296383;
			
			// aapt resource value: 0x7f0c0080
			public const int path_password_eye = 2131296384;
			
			// aapt resource value: 0x7f0c0081
			public const int path_password_eye_mask_strike_through = 2131296385;
			
			// aapt resource value: 0x7f0c0082
			public const int path_password_eye_mask_visible = 2131296386;
			
			// aapt resource value: 0x7f0c0083
			public const int path_password_strike_through = 2131296387;
			
			// aapt resource value: 0x7f0c00a7
			public const int player_title = 2131296423;
			
			// aapt resource value: 0x7f0c00a8
			public const int playing_content_title = 2131296424;
			
			// aapt resource value: 0x7f0c00ab
			public const int revmob_app_id = 2131296427;
			
			// aapt resource value: 0x7f0c0018
			public const int s1 = 2131296280;
			
			// aapt resource value: 0x7f0c0019
			public const int s2 = 2131296281;
			
			// aapt resource value: 0x7f0c001a
			public const int s3 = 2131296282;
			
			// aapt resource value: 0x7f0c001b
			public const int s4 = 2131296283;
			
			// aapt resource value: 0x7f0c001c
			public const int s5 = 2131296284;
			
			// aapt resource value: 0x7f0c001d
			public const int s6 = 2131296285;
			
			// aapt resource value: 0x7f0c006a
			public const int search_menu_title = 2131296362;
			
			// aapt resource value: 0x7f0c0084
			public const int status_bar_notification_info_overflow = 2131296388;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
