namespace Ixtebex.Droid {
	public partial class Resource {
		
		public class String {
			// aapt resource value: 0x7f0b00c1
			public const int _15_minutes = 2131427521;
			
			// aapt resource value: 0x7f0b00c0
			public const int _1_hour = 2131427520;
			
			// aapt resource value: 0x7f0b00bf
			public const int _30_minutes = 2131427519;
			
			// aapt resource value: 0x7f0b00c2
			public const int _4_hours = 2131427522;
			
			// aapt resource value: 0x7f0b0044
			public const int abc_action_bar_home_description = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int abc_action_bar_up_description = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public const int abc_action_menu_overflow_description = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int abc_action_mode_done = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int abc_activity_chooser_view_see_all = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public const int abc_activitychooserview_choose_application = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int abc_capital_off = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int abc_capital_on = 2131427403;
			
			// aapt resource value: 0x7f0b0060
			public const int abc_font_family_body_1_material = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public const int abc_font_family_body_2_material = 2131427425;
			
			// aapt resource value: 0x7f0b0062
			public const int abc_font_family_button_material = 2131427426;
			
			// aapt resource value: 0x7f0b0063
			public const int abc_font_family_caption_material = 2131427427;
			
			// aapt resource value: 0x7f0b0064
			public const int abc_font_family_display_1_material = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int abc_font_family_display_2_material = 2131427429;
			
			// aapt resource value: 0x7f0b0066
			public const int abc_font_family_display_3_material = 2131427430;
			
			// aapt resource value: 0x7f0b0067
			public const int abc_font_family_display_4_material = 2131427431;
			
			// aapt resource value: 0x7f0b0068
			public const int abc_font_family_headline_material = 2131427432;
			
			// aapt resource value: 0x7f0b0069
			public const int abc_font_family_menu_material = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int abc_font_family_subhead_material = 2131427434;
			
			// aapt resource value: 0x7f0b006b
			public const int abc_font_family_title_material = 2131427435;
			
			// aapt resource value: 0x7f0b004c
			public const int abc_menu_alt_shortcut_label = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public const int abc_menu_ctrl_shortcut_label = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int abc_menu_delete_shortcut_label = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int abc_menu_enter_shortcut_label = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public const int abc_menu_function_shortcut_label = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public const int abc_menu_meta_shortcut_label = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public const int abc_menu_shift_shortcut_label = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int abc_menu_space_shortcut_label = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int abc_menu_sym_shortcut_label = 2131427412;
			
			// aapt resource value: 0x7f0b0055
			public const int abc_prepend_shortcut_label = 2131427413;
			
			// aapt resource value: 0x7f0b0056
			public const int abc_search_hint = 2131427414;
			
			// aapt resource value: 0x7f0b0057
			public const int abc_searchview_description_clear = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public const int abc_searchview_description_query = 2131427416;
			
			// aapt resource value: 0x7f0b0059
			public const int abc_searchview_description_search = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public const int abc_searchview_description_submit = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public const int abc_searchview_description_voice = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public const int abc_shareactionprovider_share_with = 2131427420;
			
			// aapt resource value: 0x7f0b005d
			public const int abc_shareactionprovider_share_with_application = 2131427421;
			
			// aapt resource value: 0x7f0b005e
			public const int abc_toolbar_collapse_description = 2131427422;
			
			// aapt resource value: 0x7f0b00c5
			public const int app_id = 2131427525;
			
			// aapt resource value: 0x7f0b0082
			public const int app_name = 2131427458;
			
			// aapt resource value: 0x7f0b006c
			public const int appbar_scrolling_view_behavior = 2131427436;
			
			// aapt resource value: 0x7f0b00b7
			public const int attention = 2131427511;
			
			// aapt resource value: 0x7f0b006d
			public const int bottom_sheet_behavior = 2131427437;
			
			// aapt resource value: 0x7f0b006e
			public const int character_counter_content_description = 2131427438;
			
			// aapt resource value: 0x7f0b006f
			public const int character_counter_pattern = 2131427439;
			
			// aapt resource value: 0x7f0b00ae
			public const int close_drawer_content_description = 2131427502;
			
			// aapt resource value: 0x7f0b0013
			public const int com_facebook_device_auth_instructions = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int com_facebook_image_download_unknown_error = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int com_facebook_internet_permission_error_message = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int com_facebook_internet_permission_error_title = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int com_facebook_like_button_liked = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int com_facebook_like_button_not_liked = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int com_facebook_loading = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int com_facebook_loginview_cancel_action = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int com_facebook_loginview_log_in_button = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int com_facebook_loginview_log_in_button_continue = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int com_facebook_loginview_log_in_button_long = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int com_facebook_loginview_log_out_action = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int com_facebook_loginview_log_out_button = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int com_facebook_loginview_logged_in_as = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int com_facebook_loginview_logged_in_using_facebook = 2131427361;
			
			// aapt resource value: 0x7f0b002a
			public const int com_facebook_loginview_logged_in_using_facebook_f1gender = 2131427370;
			
			// aapt resource value: 0x7f0b0022
			public const int com_facebook_send_button_text = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int com_facebook_share_button_text = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int com_facebook_smart_device_instructions = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int com_facebook_smart_device_instructions_or = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public const int com_facebook_smart_login_confirmation_cancel = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public const int com_facebook_smart_login_confirmation_continue_as = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int com_facebook_smart_login_confirmation_title = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int com_facebook_tooltip_default = 2131427369;
			
			// aapt resource value: 0x7f0b0001
			public const int common_google_play_services_enable_button = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int common_google_play_services_enable_text = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int common_google_play_services_enable_title = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int common_google_play_services_install_button = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int common_google_play_services_install_text = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int common_google_play_services_install_title = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int common_google_play_services_notification_channel_name = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int common_google_play_services_notification_ticker = 2131427336;
			
			// aapt resource value: 0x7f0b0000
			public const int common_google_play_services_unknown_issue = 2131427328;
			
			// aapt resource value: 0x7f0b0009
			public const int common_google_play_services_unsupported_text = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int common_google_play_services_update_button = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int common_google_play_services_update_text = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int common_google_play_services_update_title = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int common_google_play_services_updating_text = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int common_google_play_services_wear_update_text = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int common_open_on_phone = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int common_signin_button_text = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int common_signin_button_text_long = 2131427345;
			
			// aapt resource value: 0x7f0b00b2
			public const int community = 2131427506;
			
			// aapt resource value: 0x7f0b00c3
			public const int device_icon_description = 2131427523;
			
			// aapt resource value: 0x7f0b00a1
			public const int dialog_confirm_delete_message = 2131427489;
			
			// aapt resource value: 0x7f0b00a3
			public const int dialog_confirm_delete_no = 2131427491;
			
			// aapt resource value: 0x7f0b00a4
			public const int dialog_confirm_delete_warning = 2131427492;
			
			// aapt resource value: 0x7f0b00a2
			public const int dialog_confirm_delete_yes = 2131427490;
			
			// aapt resource value: 0x7f0b00ba
			public const int dialog_no_devices_content = 2131427514;
			
			// aapt resource value: 0x7f0b00b8
			public const int dialog_not_verified_content = 2131427512;
			
			// aapt resource value: 0x7f0b00be
			public const int dialog_upgrade_message = 2131427518;
			
			// aapt resource value: 0x7f0b00b5
			public const int dialog_welcome_content = 2131427509;
			
			// aapt resource value: 0x7f0b00b4
			public const int dialog_welcome_title = 2131427508;
			
			// aapt resource value: 0x7f0b0086
			public const int downloading = 2131427462;
			
			// aapt resource value: 0x7f0b008c
			public const int downloading_item_est_finished = 2131427468;
			
			// aapt resource value: 0x7f0b008a
			public const int downloading_item_left = 2131427466;
			
			// aapt resource value: 0x7f0b0084
			public const int email = 2131427460;
			
			// aapt resource value: 0x7f0b00c4
			public const int expand_or_collapse_device_menu = 2131427524;
			
			// aapt resource value: 0x7f0b0070
			public const int fab_transformation_scrim_behavior = 2131427440;
			
			// aapt resource value: 0x7f0b0071
			public const int fab_transformation_sheet_behavior = 2131427441;
			
			// aapt resource value: 0x7f0b00c6
			public const int fb_login_protocol_scheme = 2131427526;
			
			// aapt resource value: 0x7f0b0012
			public const int fcm_fallback_notification_channel_label = 2131427346;
			
			// aapt resource value: 0x7f0b00b1
			public const int feedback = 2131427505;
			
			// aapt resource value: 0x7f0b0088
			public const int finished = 2131427464;
			
			// aapt resource value: 0x7f0b007d
			public const int firebase_database_url = 2131427453;
			
			// aapt resource value: 0x7f0b007b
			public const int gcm_defaultSenderId = 2131427451;
			
			// aapt resource value: 0x7f0b007e
			public const int google_api_key = 2131427454;
			
			// aapt resource value: 0x7f0b007c
			public const int google_app_id = 2131427452;
			
			// aapt resource value: 0x7f0b007f
			public const int google_crash_reporting_api_key = 2131427455;
			
			// aapt resource value: 0x7f0b0080
			public const int google_storage_bucket = 2131427456;
			
			// aapt resource value: 0x7f0b0072
			public const int hide_bottom_view_on_scroll_behavior = 2131427442;
			
			// aapt resource value: 0x7f0b00a7
			public const int item_action_button_content_description = 2131427495;
			
			// aapt resource value: 0x7f0b00a8
			public const int item_icon_content_description = 2131427496;
			
			// aapt resource value: 0x7f0b00a6
			public const int lets_start_now = 2131427494;
			
			// aapt resource value: 0x7f0b007a
			public const int library_name = 2131427450;
			
			// aapt resource value: 0x7f0b00af
			public const int list_is_empty_background_content_description = 2131427503;
			
			// aapt resource value: 0x7f0b0097
			public const int log_in = 2131427479;
			
			// aapt resource value: 0x7f0b0096
			public const int log_in_forgot_your_password = 2131427478;
			
			// aapt resource value: 0x7f0b009a
			public const int log_in_or = 2131427482;
			
			// aapt resource value: 0x7f0b0098
			public const int log_in_with_facebook = 2131427480;
			
			// aapt resource value: 0x7f0b0099
			public const int log_in_with_google = 2131427481;
			
			// aapt resource value: 0x7f0b00b3
			public const int log_out = 2131427507;
			
			// aapt resource value: 0x7f0b00ad
			public const int menu = 2131427501;
			
			// aapt resource value: 0x7f0b002c
			public const int mr_button_content_description = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int mr_cast_button_connected = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int mr_cast_button_connecting = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int mr_cast_button_disconnected = 2131427375;
			
			// aapt resource value: 0x7f0b0041
			public const int mr_cast_dialog_title_view_placeholder = 2131427393;
			
			// aapt resource value: 0x7f0b0030
			public const int mr_chooser_searching = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int mr_chooser_title = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int mr_controller_album_art = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int mr_controller_casting_screen = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public const int mr_controller_close_description = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public const int mr_controller_collapse_group = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int mr_controller_disconnect = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int mr_controller_expand_group = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int mr_controller_no_info_available = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int mr_controller_no_media_selected = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int mr_controller_pause = 2131427386;
			
			// aapt resource value: 0x7f0b003b
			public const int mr_controller_play = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int mr_controller_stop = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int mr_controller_stop_casting = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int mr_controller_volume_slider = 2131427390;
			
			// aapt resource value: 0x7f0b0042
			public const int mr_dialog_device_header = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public const int mr_dialog_route_header = 2131427395;
			
			// aapt resource value: 0x7f0b003f
			public const int mr_system_route_name = 2131427391;
			
			// aapt resource value: 0x7f0b0040
			public const int mr_user_route_category_name = 2131427392;
			
			// aapt resource value: 0x7f0b0073
			public const int mtrl_chip_close_icon_content_description = 2131427443;
			
			// aapt resource value: 0x7f0b0083
			public const int name = 2131427459;
			
			// aapt resource value: 0x7f0b00aa
			public const int no = 2131427498;
			
			// aapt resource value: 0x7f0b00b9
			public const int ok = 2131427513;
			
			// aapt resource value: 0x7f0b00b6
			public const int ok_got_it = 2131427510;
			
			// aapt resource value: 0x7f0b0085
			public const int password = 2131427461;
			
			// aapt resource value: 0x7f0b0074
			public const int password_toggle_content_description = 2131427444;
			
			// aapt resource value: 0x7f0b0075
			public const int path_password_eye = 2131427445;
			
			// aapt resource value: 0x7f0b0076
			public const int path_password_eye_mask_strike_through = 2131427446;
			
			// aapt resource value: 0x7f0b0077
			public const int path_password_eye_mask_visible = 2131427447;
			
			// aapt resource value: 0x7f0b0078
			public const int path_password_strike_through = 2131427448;
			
			// aapt resource value: 0x7f0b009b
			public const int pc_sleep_settings = 2131427483;
			
			// aapt resource value: 0x7f0b0089
			public const int profile = 2131427465;
			
			// aapt resource value: 0x7f0b0090
			public const int profile_community = 2131427472;
			
			// aapt resource value: 0x7f0b008f
			public const int profile_feedback = 2131427471;
			
			// aapt resource value: 0x7f0b008d
			public const int profile_hi = 2131427469;
			
			// aapt resource value: 0x7f0b0091
			public const int profile_logout = 2131427473;
			
			// aapt resource value: 0x7f0b008e
			public const int profile_report_issue = 2131427470;
			
			// aapt resource value: 0x7f0b0092
			public const int profile_upgrade = 2131427474;
			
			// aapt resource value: 0x7f0b0081
			public const int project_id = 2131427457;
			
			// aapt resource value: 0x7f0b0087
			public const int queue = 2131427463;
			
			// aapt resource value: 0x7f0b008b
			public const int queue_item_not_installed = 2131427467;
			
			// aapt resource value: 0x7f0b00b0
			public const int report_issue = 2131427504;
			
			// aapt resource value: 0x7f0b005f
			public const int search_menu_title = 2131427423;
			
			// aapt resource value: 0x7f0b00bb
			public const int share = 2131427515;
			
			// aapt resource value: 0x7f0b009c
			public const int shutdown_timer = 2131427484;
			
			// aapt resource value: 0x7f0b009e
			public const int shutdown_timer_hour = 2131427486;
			
			// aapt resource value: 0x7f0b009f
			public const int shutdown_timer_hours = 2131427487;
			
			// aapt resource value: 0x7f0b009d
			public const int shutdown_timer_minutes = 2131427485;
			
			// aapt resource value: 0x7f0b00a0
			public const int shutdown_timer_until_next_restart = 2131427488;
			
			// aapt resource value: 0x7f0b0093
			public const int sign_up = 2131427475;
			
			// aapt resource value: 0x7f0b0094
			public const int sign_up_or_use_email = 2131427476;
			
			// aapt resource value: 0x7f0b0095
			public const int sign_up_text = 2131427477;
			
			// aapt resource value: 0x7f0b0079
			public const int status_bar_notification_info_overflow = 2131427449;
			
			// aapt resource value: 0x7f0b002b
			public const int title_activity_webview = 2131427371;
			
			// aapt resource value: 0x7f0b00bc
			public const int upgrade = 2131427516;
			
			// aapt resource value: 0x7f0b00bd
			public const int upgrade_required = 2131427517;
			
			// aapt resource value: 0x7f0b00a9
			public const int warning = 2131427497;
			
			// aapt resource value: 0x7f0b00ab
			public const int yes = 2131427499;
			
			// aapt resource value: 0x7f0b00a5
			public const int you_have_no_downloads = 2131427493;
			
			// aapt resource value: 0x7f0b00ac
			public const int you_have_no_downloads_yet = 2131427500;
			
			/// <summary>
			/// The static constructor runs once, before the first access to any static member of
			/// this class that is not a const. Because the fields are const, reading them does not
			/// by itself trigger this constructor. UpdateIdValues asks the Xamarin.Android runtime
			/// to rewrite resource identifiers held by referenced library assemblies so that they
			/// match the numbers assigned in this application build. Library projects are compiled
			/// against their own provisional identifiers, and without this step a library could
			/// look up a string by a number that points at a different entry, or at none, in the
			/// final package. Removing the call leaves this class's own constants correct but can
			/// break labels drawn from library code.
			/// </summary>
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// The private constructor keeps the class from being created, since it exists only as
			/// a holder for constants and the static setup above. It also keeps the compiler from
			/// adding a public default constructor.
			/// </summary>
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
