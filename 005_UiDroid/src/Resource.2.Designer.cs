#pragma warning disable 1591

namespace Ui.Droid
{
	public partial class Resource
	{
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
