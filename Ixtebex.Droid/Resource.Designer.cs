#pragma warning disable 1591

namespace Ixtebex.Droid {
    public partial class Resource {
        public partial class Id {
            public const int ALT = 2131689553;
            public const int CTRL = 2131689554;
            public const int FUNCTION = 2131689555;
            public const int META = 2131689556;
            public const int SHIFT = 2131689557;
            public const int SYM = 2131689558;
            public const int action0 = 2131689793;
            public const int action_bar = 2131689631;
            public const int action_bar_activity_content = 2131689473;
            public const int action_bar_container = 2131689630;
            public const int action_bar_root = 2131689626;
            public const int action_bar_spinner = 2131689474;
            public const int action_bar_subtitle = 2131689596;
            public const int action_bar_title = 2131689595;
            public const int action_container = 2131689790;
            public const int action_context_bar = 2131689632;
            public const int action_divider = 2131689797;
            public const int action_downloading = 2131689811;
            public const int action_finished = 2131689812;
            public const int action_image = 2131689791;
            public const int action_menu_divider = 2131689475;
            public const int action_menu_presenter = 2131689476;
            public const int action_mode_bar = 2131689628;
            public const int action_mode_bar_stub = 2131689627;
            public const int action_mode_close_button = 2131689597;
            public const int action_profile = 2131689814;
            public const int action_queue = 2131689813;
            public const int action_text = 2131689792;
            public const int actions = 2131689806;
            public const int activity_chooser_view_content = 2131689598;
            public const int add = 2131689542;
            public const int adjust_height = 2131689508;
            public const int adjust_width = 2131689509;
            public const int alertTitle = 2131689617;
            public const int all = 2131689590;
            public const int always = 2131689559;
            public const int app_bar = 2131689652;
            public const int async = 2131689591;
            public const int auto = 2131689514;
            public const int automatic = 2131689517;
            public const int beginning = 2131689550;
            public const int blocking = 2131689592;
            public const int bottom = 2131689528;
            public const int bottom_nav_shadow = 2131689655;
            public const int bottom_nav_view = 2131689654;
            public const int box_count = 2131689526;
            public const int browser_actions_header_text = 2131689659;
            public const int browser_actions_menu_item_icon = 2131689661;
            public const int browser_actions_menu_item_text = 2131689662;
            public const int browser_actions_menu_items = 2131689660;
            public const int browser_actions_menu_view = 2131689658;
            public const int button = 2131689527;
            public const int buttonPanel = 2131689604;
            public const int button_facebook = 2131689695;
            public const int button_forgot_password = 2131689700;
            public const int button_google = 2131689696;
            public const int button_login = 2131689699;
            public const int button_no = 2131689689;
            public const int button_ok = 2131689688;
            public const int button_share = 2131689691;
            public const int button_signup = 2131689709;
            public const int button_upgrade = 2131689692;
            public const int button_yes = 2131689690;
            public const int cancel_action = 2131689794;
            public const int cancel_button = 2131689667;
            public const int center = 2131689531;
            public const int center_horizontal = 2131689573;
            public const int center_vertical = 2131689574;
            public const int checkbox = 2131689624;
            public const int chronometer = 2131689802;
            public const int clip_horizontal = 2131689587;
            public const int clip_vertical = 2131689588;
            public const int close_drawer = 2131689788;
            public const int collapseActionView = 2131689560;
            public const int com_facebook_body_frame = 2131689671;
            public const int com_facebook_button_xout = 2131689673;
            public const int com_facebook_device_auth_instructions = 2131689666;
            public const int com_facebook_fragment_container = 2131689663;
            public const int com_facebook_login_fragment_progress_bar = 2131689668;
            public const int com_facebook_smart_instructions_0 = 2131689669;
            public const int com_facebook_smart_instructions_or = 2131689670;
            public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131689675;
            public const int com_facebook_tooltip_bubble_view_text_body = 2131689674;
            public const int com_facebook_tooltip_bubble_view_top_pointer = 2131689672;
            public const int confirmation_code = 2131689664;
            public const int container = 2131689678;
            public const int content = 2131689620;
            public const int contentPanel = 2131689607;
            public const int content_main = 2131689653;
            public const int coordinator = 2131689679;
            public const int custom = 2131689614;
            public const int customPanel = 2131689613;
            public const int dark = 2131689515;
            public const int decor_content_parent = 2131689629;
            public const int default_activity_button = 2131689601;
            public const int design_bottom_sheet = 2131689681;
            public const int design_menu_item_action_area = 2131689686;
            public const int design_menu_item_action_area_stub = 2131689685;
            public const int design_menu_item_text = 2131689684;
            public const int design_navigation_view = 2131689683;
            public const int device_list = 2131689789;
            public const int disableHome = 2131689536;
            public const int display_always = 2131689518;
            public const int drawer_layout = 2131689651;
            public const int edit_query = 2131689633;
            public const int end = 2131689551;
            public const int end_padder = 2131689808;
            public const int enterAlways = 2131689564;
            public const int enterAlwaysCollapsed = 2131689565;
            public const int exitUntilCollapsed = 2131689566;
            public const int expand_activities_button = 2131689599;
            public const int expanded_menu = 2131689623;
            public const int fifteen_minutes = 2131689723;
            public const int fill = 2131689584;
            public const int fill_horizontal = 2131689589;
            public const int fill_vertical = 2131689575;
            public const int filled = 2131689585;
            public const int @fixed = 2131689582;
            public const int forever = 2131689593;
            public const int four_hours = 2131689726;
            public const int ghost_view = 2131689482;
            public const int group_divider = 2131689619;
            public const int header = 2131689713;
            public const int header_separator = 2131689716;
            public const int home = 2131689477;
            public const int homeAsUp = 2131689537;
            public const int horizontal_text = 2131689730;
            public const int icon = 2131689603;
            public const int icon_group = 2131689807;
            public const int icon_only = 2131689511;
            public const int ifRoom = 2131689561;
            public const int image = 2131689600;
            public const int imageView = 2131689711;
            public const int img_dropdown = 2131689715;
            public const int info = 2131689803;
            public const int inline = 2131689529;
            public const int italic = 2131689594;
            public const int item_action_button = 2131689729;
            public const int item_date = 2131689737;
            public const int item_download_rate = 2131689733;
            public const int item_estimated_time = 2131689736;
            public const int item_icon = 2131689727;
            public const int item_name = 2131689728;
            public const int item_progress = 2131689731;
            public const int item_progress_bytes = 2131689732;
            public const int item_time = 2131689738;
            public const int item_time_left = 2131689735;
            public const int item_touch_helper_previous_elevation = 2131689472;
            public const int labeled = 2131689570;
            public const int large = 2131689520;
            public const int largeLabel = 2131689677;
            public const int left = 2131689532;
            public const int lets_start_now = 2131689712;
            public const int light = 2131689516;
            public const int line1 = 2131689500;
            public const int line3 = 2131689501;
            public const int listMode = 2131689534;
            public const int list_empty_background = 2131689693;
            public const int list_item = 2131689602;
            public const int masked = 2131689810;
            public const int media_actions = 2131689796;
            public const int message = 2131689646;
            public const int middle = 2131689552;
            public const int mini = 2131689579;
            public const int mr_art = 2131689768;
            public const int mr_cast_checkbox = 2131689753;
            public const int mr_cast_close_button = 2131689746;
            public const int mr_cast_group_icon = 2131689741;
            public const int mr_cast_group_name = 2131689742;
            public const int mr_cast_list = 2131689740;
            public const int mr_cast_meta = 2131689745;
            public const int mr_cast_meta_art = 2131689747;
            public const int mr_cast_meta_subtitle = 2131689749;
            public const int mr_cast_meta_title = 2131689748;
            public const int mr_cast_route_icon = 2131689751;
            public const int mr_cast_route_name = 2131689752;
            public const int mr_cast_stop_button = 2131689750;
            public const int mr_cast_volume_layout = 2131689754;
            public const int mr_cast_volume_slider = 2131689755;
            public const int mr_chooser_list = 2131689757;
            public const int mr_chooser_route_desc = 2131689760;
            public const int mr_chooser_route_icon = 2131689758;
            public const int mr_chooser_route_name = 2131689759;
            public const int mr_chooser_title = 2131689756;
            public const int mr_close = 2131689765;
            public const int mr_control_divider = 2131689771;
            public const int mr_control_playback_ctrl = 2131689782;
            public const int mr_control_subtitle = 2131689785;
            public const int mr_control_title = 2131689784;
            public const int mr_control_title_container = 2131689783;
            public const int mr_custom_control = 2131689766;
            public const int mr_default_control = 2131689767;
            public const int mr_dialog_area = 2131689762;
            public const int mr_dialog_header_name = 2131689777;
            public const int mr_expandable_area = 2131689761;
            public const int mr_group_expand_collapse = 2131689786;
            public const int mr_group_volume_route_name = 2131689743;
            public const int mr_group_volume_slider = 2131689744;
            public const int mr_media_main_control = 2131689769;
            public const int mr_name = 2131689764;
            public const int mr_picker_close_button = 2131689778;
            public const int mr_picker_list = 2131689779;
            public const int mr_picker_route_icon = 2131689780;
            public const int mr_picker_route_name = 2131689781;
            public const int mr_playback_control = 2131689770;
            public const int mr_title_bar = 2131689763;
            public const int mr_volume_control = 2131689772;
            public const int mr_volume_group_list = 2131689773;
            public const int mr_volume_item_icon = 2131689775;
            public const int mr_volume_slider = 2131689776;
            public const int mtrl_child_content_container = 2131689492;
            public const int mtrl_internal_children_alpha_tag = 2131689493;
            public const int multiply = 2131689543;
            public const int nav_view = 2131689656;
            public const int navigation_header_container = 2131689682;
            public const int never = 2131689562;
            public const int never_display = 2131689519;
            public const int none = 2131689510;
            public const int normal = 2131689521;
            public const int notification_background = 2131689805;
            public const int notification_main_column = 2131689799;
            public const int notification_main_column_container = 2131689798;
            public const int one_hour = 2131689725;
            public const int open_graph = 2131689523;
            public const int open_side_menu = 2131689815;
            public const int option_name = 2131689739;
            public const int outline = 2131689586;
            public const int page = 2131689524;
            public const int parallax = 2131689577;
            public const int parentPanel = 2131689606;
            public const int parent_matrix = 2131689483;
            public const int pin = 2131689578;
            public const int profile_communityButton = 2131689706;
            public const int profile_emailText = 2131689702;
            public const int profile_feedbackButton = 2131689705;
            public const int profile_greetingsText = 2131689701;
            public const int profile_logoutButton = 2131689707;
            public const int profile_reportIssueButton = 2131689704;
            public const int profile_upgradeButton = 2131689703;
            public const int progressBar1 = 2131689734;
            public const int progress_bar = 2131689665;
            public const int progress_circular = 2131689478;
            public const int progress_horizontal = 2131689479;
            public const int progressbar_loading = 2131689650;
            public const int radio = 2131689625;
            public const int recyclerView = 2131689694;
            public const int right = 2131689533;
            public const int right_icon = 2131689804;
            public const int right_side = 2131689800;
            public const int save_image_matrix = 2131689484;
            public const int save_non_transition_alpha = 2131689485;
            public const int save_scale_type = 2131689486;
            public const int schedule_settings = 2131689720;
            public const int screen = 2131689544;
            public const int scroll = 2131689567;
            public const int scrollIndicatorDown = 2131689612;
            public const int scrollIndicatorUp = 2131689608;
            public const int scrollView = 2131689609;
            public const int scrollable = 2131689583;
            public const int search_badge = 2131689635;
            public const int search_bar = 2131689634;
            public const int search_button = 2131689636;
            public const int search_close_btn = 2131689641;
            public const int search_edit_frame = 2131689637;
            public const int search_go_btn = 2131689643;
            public const int search_mag_icon = 2131689638;
            public const int search_plate = 2131689639;
            public const int search_src_text = 2131689640;
            public const int search_voice_btn = 2131689644;
            public const int select_dialog_listview = 2131689645;
            public const int selected = 2131689571;
            public const int separator = 2131689719;
            public const int shortcut = 2131689621;
            public const int showCustom = 2131689538;
            public const int showHome = 2131689539;
            public const int showTitle = 2131689540;
            public const int shutdownOptions = 2131689722;
            public const int sleep_settings = 2131689717;
            public const int small = 2131689522;
            public const int smallLabel = 2131689676;
            public const int snackbar_action = 2131689494;
            public const int snackbar_text = 2131689495;
            public const int snap = 2131689568;
            public const int snapMargins = 2131689569;
            public const int spacer = 2131689605;
            public const int split_action_bar = 2131689480;
            public const int src_atop = 2131689545;
            public const int src_in = 2131689546;
            public const int src_over = 2131689547;
            public const int standard = 2131689512;
            public const int start = 2131689576;
            public const int status_bar_latest_event_content = 2131689795;
            public const int stretch = 2131689581;
            public const int submenuarrow = 2131689622;
            public const int submit_area = 2131689642;
            public const int switch_shutdown = 2131689721;
            public const int switch_sleep = 2131689718;
            public const int tabLayout = 2131689648;
            public const int tabMode = 2131689535;
            public const int tag_transition_group = 2131689502;
            public const int tag_unhandled_key_event_manager = 2131689503;
            public const int tag_unhandled_key_listeners = 2131689504;
            public const int terms = 2131689710;
            public const int text = 2131689505;
            public const int text2 = 2131689506;
            public const int textSpacerNoButtons = 2131689611;
            public const int textSpacerNoTitle = 2131689610;
            public const int textStart = 2131689580;
            public const int text_device_name = 2131689714;
            public const int text_email = 2131689697;
            public const int text_input_password_toggle = 2131689687;
            public const int text_name = 2131689708;
            public const int text_password = 2131689698;
            public const int textinput_counter = 2131689496;
            public const int textinput_error = 2131689497;
            public const int textinput_helper_text = 2131689498;
            public const int thirty_minutes = 2131689724;
            public const int time = 2131689801;
            public const int title = 2131689507;
            public const int titleDividerNoCustom = 2131689618;
            public const int title_template = 2131689616;
            public const int toolbar = 2131689647;
            public const int top = 2131689530;
            public const int topPanel = 2131689615;
            public const int touch_outside = 2131689680;
            public const int transition_current_scene = 2131689487;
            public const int transition_layout_save = 2131689488;
            public const int transition_position = 2131689489;
            public const int transition_scene_layoutid_cache = 2131689490;
            public const int transition_transform = 2131689491;
            public const int uniform = 2131689548;
            public const int unknown = 2131689525;
            public const int unlabeled = 2131689572;
            public const int up = 2131689481;
            public const int useLogo = 2131689541;
            public const int viewPager = 2131689649;
            public const int view_container = 2131689787;
            public const int view_offset_helper = 2131689499;
            public const int visible = 2131689809;
            public const int volume_item_container = 2131689774;
            public const int webview = 2131689657;
            public const int wide = 2131689513;
            public const int withText = 2131689563;
            public const int wrap_content = 2131689549;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Integer {
            public const int abc_config_activityDefaultDur = 2131361797;
            
            public const int abc_config_activityShortDur = 2131361798;
            
            public const int app_bar_elevation_anim_duration = 2131361802;
            
            public const int bottom_sheet_slide_duration = 2131361803;
            
            public const int cancel_button_image_alpha = 2131361799;
            
            public const int config_tooltipAnimTime = 2131361800;
            
            public const int design_snackbar_text_max_lines = 2131361801;
            
            public const int design_tab_indicator_anim_duration_ms = 2131361804;
            
            public const int fadeInOutTime = 2131361813;
            
            public const int fragmentTransitionTime = 2131361812;
            
            public const int google_play_services_version = 2131361792;
            
            public const int hide_password_duration = 2131361805;
            
            public const int mr_controller_volume_group_list_animation_duration_ms = 2131361793;
            
            public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131361794;
            
            public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131361795;
            
            public const int mr_update_routes_delay_ms = 2131361796;
            
            public const int mtrl_btn_anim_delay_ms = 2131361806;
            
            public const int mtrl_btn_anim_duration_ms = 2131361807;
            
            public const int mtrl_chip_anim_duration = 2131361808;
            
            public const int mtrl_tab_indicator_anim_duration_ms = 2131361809;
            
            public const int show_password_duration = 2131361810;
            
            public const int status_bar_notification_info_maxnum = 2131361811;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public partial class Interpolator {
            public const int mr_fast_out_slow_in = 2131230720;
            
            public const int mr_linear_out_slow_in = 2131230721;
            
            public const int mtrl_fast_out_linear_in = 2131230722;
            
            public const int mtrl_fast_out_slow_in = 2131230723;
            
            public const int mtrl_linear = 2131230724;
            
            public const int mtrl_linear_out_slow_in = 2131230725;
            
            static Interpolator() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Interpolator() {
            }
        }
        
        public partial class Layout {
            public const int abc_action_bar_title_item = 2131034112;
            
            public const int abc_action_bar_up_container = 2131034113;
            
            public const int abc_action_menu_item_layout = 2131034114;
            
            public const int abc_action_menu_layout = 2131034115;
            
            public const int abc_action_mode_bar = 2131034116;
            
            public const int abc_action_mode_close_item_material = 2131034117;
            
            public const int abc_activity_chooser_view = 2131034118;
            
            public const int abc_activity_chooser_view_list_item = 2131034119;
            
            public const int abc_alert_dialog_button_bar_material = 2131034120;
            
            public const int abc_alert_dialog_material = 2131034121;
            
            public const int abc_alert_dialog_title_material = 2131034122;
            
            public const int abc_cascading_menu_item_layout = 2131034123;
            
            public const int abc_dialog_title_material = 2131034124;
            
            public const int abc_expanded_menu_layout = 2131034125;
            
            public const int abc_list_menu_item_checkbox = 2131034126;
            
            public const int abc_list_menu_item_icon = 2131034127;
            
            public const int abc_list_menu_item_layout = 2131034128;
            
            public const int abc_list_menu_item_radio = 2131034129;
            
            public const int abc_popup_menu_header_item_layout = 2131034130;
            
            public const int abc_popup_menu_item_layout = 2131034131;
            
            public const int abc_screen_content_include = 2131034132;
            
            public const int abc_screen_simple = 2131034133;
            
            public const int abc_screen_simple_overlay_action_mode = 2131034134;
            
            public const int abc_screen_toolbar = 2131034135;
            
            public const int abc_search_dropdown_item_icons_2line = 2131034136;
            
            public const int abc_search_view = 2131034137;
            
            public const int abc_select_dialog_material = 2131034138;
            
            public const int abc_tooltip = 2131034139;
            
            public const int activity_login = 2131034140;
            
            public const int activity_main = 2131034141;
            
            public const int activity_webview = 2131034142;
            
            public const int browser_actions_context_menu_page = 2131034143;
            
            public const int browser_actions_context_menu_row = 2131034144;
            
            public const int com_facebook_activity_layout = 2131034145;
            
            public const int com_facebook_device_auth_dialog_fragment = 2131034146;
            
            public const int com_facebook_login_fragment = 2131034147;
            
            public const int com_facebook_smart_device_dialog_fragment = 2131034148;
            
            public const int com_facebook_tooltip_bubble = 2131034149;
            
            public const int design_bottom_navigation_item = 2131034150;
            
            public const int design_bottom_sheet_dialog = 2131034151;
            
            public const int design_layout_snackbar = 2131034152;
            
            public const int design_layout_snackbar_include = 2131034153;
            
            public const int design_layout_tab_icon = 2131034154;
            
            public const int design_layout_tab_text = 2131034155;
            
            public const int design_menu_item_action_area = 2131034156;
            
            public const int design_navigation_item = 2131034157;
            
            public const int design_navigation_item_header = 2131034158;
            
            public const int design_navigation_item_separator = 2131034159;
            
            public const int design_navigation_item_subheader = 2131034160;
            
            public const int design_navigation_menu = 2131034161;
            
            public const int design_navigation_menu_item = 2131034162;
            
            public const int design_text_input_password_icon = 2131034163;
            
            public const int dialog_alert = 2131034164;
            
            public const int dialog_confirm_delete = 2131034165;
            
            public const int dialog_no_devices = 2131034166;
            
            public const int dialog_not_verified = 2131034167;
            
            public const int dialog_upgrade = 2131034168;
            
            public const int dialog_welcome = 2131034169;
            
            public const int fragment_downloading = 2131034170;
            
            public const int fragment_finished = 2131034171;
            
            public const int fragment_login = 2131034172;
            
            public const int fragment_profile = 2131034173;
            
            public const int fragment_queued = 2131034174;
            
            public const int fragment_signup = 2131034175;
            
            public const int list_content_empty = 2131034176;
            
            public const int list_item_device = 2131034177;
            
            public const int list_item_downloading = 2131034178;
            
            public const int list_item_finished = 2131034179;
            
            public const int list_item_queued = 2131034180;
            
            public const int list_item_shutdown_options = 2131034181;
            
            public const int mr_cast_dialog = 2131034182;
            
            public const int mr_cast_group_item = 2131034183;
            
            public const int mr_cast_group_volume_item = 2131034184;
            
            public const int mr_cast_media_metadata = 2131034185;
            
            public const int mr_cast_route_item = 2131034186;
            
            public const int mr_chooser_dialog = 2131034187;
            
            public const int mr_chooser_list_item = 2131034188;
            
            public const int mr_controller_material_dialog_b = 2131034189;
            
            public const int mr_controller_volume_item = 2131034190;
            
            public const int mr_dialog_header_item = 2131034191;
            
            public const int mr_picker_dialog = 2131034192;
            
            public const int mr_picker_route_item = 2131034193;
            
            public const int mr_playback_control = 2131034194;
            
            public const int mr_volume_control = 2131034195;
            
            public const int mtrl_layout_snackbar = 2131034196;
            
            public const int mtrl_layout_snackbar_include = 2131034197;
            
            public const int nav_content = 2131034198;
            
            public const int notification_action = 2131034199;
            
            public const int notification_action_tombstone = 2131034200;
            
            public const int notification_media_action = 2131034201;
            
            public const int notification_media_cancel_action = 2131034202;
            
            public const int notification_template_big_media = 2131034203;
            
            public const int notification_template_big_media_custom = 2131034204;
            
            public const int notification_template_big_media_narrow = 2131034205;
            
            public const int notification_template_big_media_narrow_custom = 2131034206;
            
            public const int notification_template_custom_big = 2131034207;
            
            public const int notification_template_icon_group = 2131034208;
            
            public const int notification_template_lines_media = 2131034209;
            
            public const int notification_template_media = 2131034210;
            
            public const int notification_template_media_custom = 2131034211;
            
            public const int notification_template_part_chronometer = 2131034212;
            
            public const int notification_template_part_time = 2131034213;
            
            public const int select_dialog_item_material = 2131034214;
            
            public const int select_dialog_multichoice_material = 2131034215;
            
            public const int select_dialog_singlechoice_material = 2131034216;
            
            public const int support_simple_spinner_dropdown_item = 2131034217;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Menu {
            public const int bottom_navigation_main = 2131820544;
            
            public const int toolbar_menu = 2131820545;
            
            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu() {
            }
        }
        
        public partial class Mipmap {
            public const int ic_launcher = 2130903040;
            
            public const int ic_launcher_foreground = 2130903041;
            
            public const int ic_launcher_round = 2130903042;
            
            static Mipmap() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
    }
}
#pragma warning restore 1591
