#pragma warning disable 1591

namespace Fenvovex.ROC.Mobile.Droid {
    
    
    /// <summary>
    ///  Contains resource ID constants.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.0.0.73")]
    public partial class Resource {
        
        public partial class Layout {
            
            // aapt resource value: 0x7f0b0000
            public const int abc_action_bar_title_item = 2131427328;
            
            // aapt resource value: 0x7f0b0001
            public const int abc_action_bar_up_container = 2131427329;
            
            // aapt resource value: 0x7f0b0002
            public const int abc_action_menu_item_layout = 2131427330;
            
            // aapt resource value: 0x7f0b0003
            public const int abc_action_menu_layout = 2131427331;
            
            // aapt resource value: 0x7f0b0004
            public const int abc_action_mode_bar = 2131427332;
            
            // aapt resource value: 0x7f0b0005
            public const int abc_action_mode_close_item_material = 2131427333;
            
            // aapt resource value: 0x7f0b0006
            public const int abc_activity_chooser_view = 2131427334;
            
            // aapt resource value: 0x7f0b0007
            public const int abc_activity_chooser_view_list_item = 2131427335;
            
            // aapt resource value: 0x7f0b0008
            public const int abc_alert_dialog_button_bar_material = 2131427336;
            
            // aapt resource value: 0x7f0b0009
            public const int abc_alert_dialog_material = 2131427337;
            
            // aapt resource value: 0x7f0b000a
            public const int abc_alert_dialog_title_material = 2131427338;
            
            // aapt resource value: 0x7f0b000b
            public const int abc_cascading_menu_item_layout = 2131427339;
            
            // aapt resource value: 0x7f0b000c
            public const int abc_dialog_title_material = 2131427340;
            
            // aapt resource value: 0x7f0b000d
            public const int abc_expanded_menu_layout = 2131427341;
            
            // aapt resource value: 0x7f0b000e
            public const int abc_list_menu_item_checkbox = 2131427342;
            
            // aapt resource value: 0x7f0b000f
            public const int abc_list_menu_item_icon = 2131427343;
            
            // aapt resource value: 0x7f0b0010
            public const int abc_list_menu_item_layout = 2131427344;
            
            // aapt resource value: 0x7f0b0011
            public const int abc_list_menu_item_radio = 2131427345;
            
            // aapt resource value: 0x7f0b0012
            public const int abc_popup_menu_header_item_layout = 2131427346;
            
            // aapt resource value: 0x7f0b0013
            public const int abc_popup_menu_item_layout = 2131427347;
            
            // aapt resource value: 0x7f0b0014
            public const int abc_screen_content_include = 2131427348;
            
            // aapt resource value: 0x7f0b0015
            public const int abc_screen_simple = 2131427349;
            
            // aapt resource value: 0x7f0b0016
            public const int abc_screen_simple_overlay_action_mode = 2131427350;
            
            // aapt resource value: 0x7f0b0017
            public const int abc_screen_toolbar = 2131427351;
            
            // aapt resource value: 0x7f0b0018
            public const int abc_search_dropdown_item_icons_2line = 2131427352;
            
            // aapt resource value: 0x7f0b0019
            public const int abc_search_view = 2131427353;
            
            // aapt resource value: 0x7f0b001a
            public const int abc_select_dialog_material = 2131427354;
            
            // aapt resource value: 0x7f0b001b
            public const int abc_tooltip = 2131427355;
            
            // aapt resource value: 0x7f0b001c
            public const int AddUser = 2131427356;
            
            // aapt resource value: 0x7f0b001d
            public const int AddUserListTemplate = 2131427357;
            
            // aapt resource value: 0x7f0b001e
            public const int AssetDetail = 2131427358;
            
            // aapt resource value: 0x7f0b001f
            public const int AssetSearch = 2131427359;
            
            // aapt resource value: 0x7f0b0020
            public const int AssetSearchListTemplate = 2131427360;
            
            // aapt resource value: 0x7f0b0021
            public const int AssetTab_Detail = 2131427361;
            
            // aapt resource value: 0x7f0b0022
            public const int AssetTab_Notification = 2131427362;
            
            // aapt resource value: 0x7f0b0023
            public const int AssetTab_Overview = 2131427363;
            
            // aapt resource value: 0x7f0b0024
            public const int CaseStudyDetail = 2131427364;
            
            // aapt resource value: 0x7f0b0025
            public const int CaseStudyList = 2131427365;
            
            // aapt resource value: 0x7f0b0026
            public const int CaseStudyListTemplate = 2131427366;
            
            // aapt resource value: 0x7f0b0027
            public const int CaseStudyWeb = 2131427367;
            
            // aapt resource value: 0x7f0b0028
            public const int Convert = 2131427368;
            
            // aapt resource value: 0x7f0b0029
            public const int CustomerSearch = 2131427369;
            
            // aapt resource value: 0x7f0b002a
            public const int CustomerSearchListTemplate = 2131427370;
            
            // aapt resource value: 0x7f0b002b
            public const int design_bottom_navigation_item = 2131427371;
            
            // aapt resource value: 0x7f0b002c
            public const int design_bottom_sheet_dialog = 2131427372;
            
            // aapt resource value: 0x7f0b002d
            public const int design_layout_snackbar = 2131427373;
            
            // aapt resource value: 0x7f0b002e
            public const int design_layout_snackbar_include = 2131427374;
            
            // aapt resource value: 0x7f0b002f
            public const int design_layout_tab_icon = 2131427375;
            
            // aapt resource value: 0x7f0b0030
            public const int design_layout_tab_text = 2131427376;
            
            // aapt resource value: 0x7f0b0031
            public const int design_menu_item_action_area = 2131427377;
            
            // aapt resource value: 0x7f0b0032
            public const int design_navigation_item = 2131427378;
            
            // aapt resource value: 0x7f0b0033
            public const int design_navigation_item_header = 2131427379;
            
            // aapt resource value: 0x7f0b0034
            public const int design_navigation_item_separator = 2131427380;
            
            // aapt resource value: 0x7f0b0035
            public const int design_navigation_item_subheader = 2131427381;
            
            // aapt resource value: 0x7f0b0036
            public const int design_navigation_menu = 2131427382;
            
            // aapt resource value: 0x7f0b0037
            public const int design_navigation_menu_item = 2131427383;
            
            // aapt resource value: 0x7f0b0038
            public const int design_text_input_password_icon = 2131427384;
            
            // aapt resource value: 0x7f0b0039
            public const int Discover = 2131427385;
            
            // aapt resource value: 0x7f0b003a
            public const int Enquiry = 2131427386;
            
            // aapt resource value: 0x7f0b003b
            public const int Feedback = 2131427387;
            
            // aapt resource value: 0x7f0b003c
            public const int Googlemap_InfoWindow = 2131427388;
            
            // aapt resource value: 0x7f0b003d
            public const int Header_Layout = 2131427389;
            
            // aapt resource value: 0x7f0b003e
            public const int InstantNotifications = 2131427390;
            
            // aapt resource value: 0x7f0b003f
            public const int ListViewFragmentTemplate = 2131427391;
            
            // aapt resource value: 0x7f0b0040
            public const int ListViewNotificationTemplate = 2131427392;
            
            // aapt resource value: 0x7f0b0041
            public const int ListViewTemplate = 2131427393;
            
            // aapt resource value: 0x7f0b0042
            public const int LoadingView_Layout = 2131427394;
            
            // aapt resource value: 0x7f0b0043
            public const int LoggedIn_SubMenu = 2131427395;
            
            // aapt resource value: 0x7f0b0044
            public const int Login = 2131427396;
            
            // aapt resource value: 0x7f0b0045
            public const int LoginWebHolder = 2131427397;
            
            // aapt resource value: 0x7f0b0046
            public const int mr_cast_dialog = 2131427398;
            
            // aapt resource value: 0x7f0b0047
            public const int mr_cast_group_item = 2131427399;
            
            // aapt resource value: 0x7f0b0048
            public const int mr_cast_group_volume_item = 2131427400;
            
            // aapt resource value: 0x7f0b0049
            public const int mr_cast_media_metadata = 2131427401;
            
            // aapt resource value: 0x7f0b004a
            public const int mr_cast_route_item = 2131427402;
            
            // aapt resource value: 0x7f0b004b
            public const int mr_chooser_dialog = 2131427403;
            
            // aapt resource value: 0x7f0b004c
            public const int mr_chooser_list_item = 2131427404;
            
            // aapt resource value: 0x7f0b004d
            public const int mr_controller_material_dialog_b = 2131427405;
            
            // aapt resource value: 0x7f0b004e
            public const int mr_controller_volume_item = 2131427406;
            
            // aapt resource value: 0x7f0b004f
            public const int mr_dialog_header_item = 2131427407;
            
            // aapt resource value: 0x7f0b0050
            public const int mr_picker_dialog = 2131427408;
            
            // aapt resource value: 0x7f0b0051
            public const int mr_picker_route_item = 2131427409;
            
            // aapt resource value: 0x7f0b0052
            public const int mr_playback_control = 2131427410;
            
            // aapt resource value: 0x7f0b0053
            public const int mr_volume_control = 2131427411;
            
            // aapt resource value: 0x7f0b0054
            public const int mtrl_layout_snackbar = 2131427412;
            
            // aapt resource value: 0x7f0b0055
            public const int mtrl_layout_snackbar_include = 2131427413;
            
            // aapt resource value: 0x7f0b0056
            public const int MyAccount = 2131427414;
            
            // aapt resource value: 0x7f0b0057
            public const int MyAssets = 2131427415;
            
            // aapt resource value: 0x7f0b0058
            public const int MyAssetsMap = 2131427416;
            
            // aapt resource value: 0x7f0b0059
            public const int MyContacts = 2131427417;
            
            // aapt resource value: 0x7f0b005a
            public const int MySites = 2131427418;
            
            // aapt resource value: 0x7f0b006a
            public const int Notifications = 2131427434;
            
            // aapt resource value: 0x7f0b005b
            public const int notification_action = 2131427419;
            
            // aapt resource value: 0x7f0b005c
            public const int notification_action_tombstone = 2131427420;
            
            // aapt resource value: 0x7f0b005d
            public const int notification_media_action = 2131427421;
            
            // aapt resource value: 0x7f0b005e
            public const int notification_media_cancel_action = 2131427422;
            
            // aapt resource value: 0x7f0b005f
            public const int notification_template_big_media = 2131427423;
            
            // aapt resource value: 0x7f0b0060
            public const int notification_template_big_media_custom = 2131427424;
            
            // aapt resource value: 0x7f0b0061
            public const int notification_template_big_media_narrow = 2131427425;
            
            // aapt resource value: 0x7f0b0062
            public const int notification_template_big_media_narrow_custom = 2131427426;
            
            // aapt resource value: 0x7f0b0063
            public const int notification_template_custom_big = 2131427427;
            
            // aapt resource value: 0x7f0b0064
            public const int notification_template_icon_group = 2131427428;
            
            // aapt resource value: 0x7f0b0065
            public const int notification_template_lines_media = 2131427429;
            
            // aapt resource value: 0x7f0b0066
            public const int notification_template_media = 2131427430;
            
            // aapt resource value: 0x7f0b0067
            public const int notification_template_media_custom = 2131427431;
            
            // aapt resource value: 0x7f0b0068
            public const int notification_template_part_chronometer = 2131427432;
            
            // aapt resource value: 0x7f0b0069
            public const int notification_template_part_time = 2131427433;
            
            // aapt resource value: 0x7f0b006b
            public const int Onboarding_Layout = 2131427435;
            
            // aapt resource value: 0x7f0b006c
            public const int Onboarding_SubLayout = 2131427436;
            
            // aapt resource value: 0x7f0b006d
            public const int PowerCalculators = 2131427437;
            
            // aapt resource value: 0x7f0b006e
            public const int Scanner_Overlay = 2131427438;
            
            // aapt resource value: 0x7f0b006f
            public const int select_dialog_item_material = 2131427439;
            
            // aapt resource value: 0x7f0b0070
            public const int select_dialog_multichoice_material = 2131427440;
            
            // aapt resource value: 0x7f0b0071
            public const int select_dialog_singlechoice_material = 2131427441;
            
            // aapt resource value: 0x7f0b0072
            public const int ServiceCentres = 2131427442;
            
            // aapt resource value: 0x7f0b0073
            public const int SiteAssetListItem = 2131427443;
            
            // aapt resource value: 0x7f0b0074
            public const int SiteAssetListTemplate = 2131427444;
            
            // aapt resource value: 0x7f0b0075
            public const int SiteContactItemTemplate = 2131427445;
            
            // aapt resource value: 0x7f0b0076
            public const int SiteDetail = 2131427446;
            
            // aapt resource value: 0x7f0b0077
            public const int SiteListItemTemplate = 2131427447;
            
            // aapt resource value: 0x7f0b0078
            public const int SizeInputRow = 2131427448;
            
            // aapt resource value: 0x7f0b0079
            public const int SpinnerItemText = 2131427449;
            
            // aapt resource value: 0x7f0b007a
            public const int SpinnerItemText_Industry = 2131427450;
            
            // aapt resource value: 0x7f0b007b
            public const int support_simple_spinner_dropdown_item = 2131427451;
            
            // aapt resource value: 0x7f0b007c
            public const int Tab_Calculate = 2131427452;
            
            // aapt resource value: 0x7f0b007d
            public const int Tab_Convert = 2131427453;
            
            // aapt resource value: 0x7f0b007e
            public const int Tab_Size = 2131427454;
            
            // aapt resource value: 0x7f0b007f
            public const int Welcome = 2131427455;
            
            // aapt resource value: 0x7f0b0080
            public const int zxingscanneractivitylayout = 2131427456;
            
            // aapt resource value: 0x7f0b0081
            public const int zxingscannerfragmentlayout = 2131427457;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Mipmap {
            
            // aapt resource value: 0x7f0c0000
            public const int Icon = 2131492864;
            
            static Mipmap() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
        
        public partial class String {
            
            // aapt resource value: 0x7f0d001c
            public const int abc_action_bar_home_description = 2131558428;
            
            // aapt resource value: 0x7f0d001d
            public const int abc_action_bar_up_description = 2131558429;
            
            // aapt resource value: 0x7f0d001e
            public const int abc_action_menu_overflow_description = 2131558430;
            
            // aapt resource value: 0x7f0d001f
            public const int abc_action_mode_done = 2131558431;
            
            // aapt resource value: 0x7f0d0021
            public const int abc_activitychooserview_choose_application = 2131558433;
            
            // aapt resource value: 0x7f0d0020
            public const int abc_activity_chooser_view_see_all = 2131558432;
            
            // aapt resource value: 0x7f0d0022
            public const int abc_capital_off = 2131558434;
            
            // aapt resource value: 0x7f0d0023
            public const int abc_capital_on = 2131558435;
            
            // aapt resource value: 0x7f0d0024
            public const int abc_font_family_body_1_material = 2131558436;
            
            // aapt resource value: 0x7f0d0025
            public const int abc_font_family_body_2_material = 2131558437;
            
            // aapt resource value: 0x7f0d0026
            public const int abc_font_family_button_material = 2131558438;
            
            // aapt resource value: 0x7f0d0027
            public const int abc_font_family_caption_material = 2131558439;
            
            // aapt resource value: 0x7f0d0028
            public const int abc_font_family_display_1_material = 2131558440;
            
            // aapt resource value: 0x7f0d0029
            public const int abc_font_family_display_2_material = 2131558441;
            
            // aapt resource value: 0x7f0d002a
            public const int abc_font_family_display_3_material = 2131558442;
            
            // aapt resource value: 0x7f0d002b
            public const int abc_font_family_display_4_material = 2131558443;
            
            // aapt resource value: 0x7f0d002c
            public const int abc_font_family_headline_material = 2131558444;
            
            // aapt resource value: 0x7f0d002d
            public const int abc_font_family_menu_material = 2131558445;
            
            // aapt resource value: 0x7f0d002e
            public const int abc_font_family_subhead_material = 2131558446;
            
            // aapt resource value: 0x7f0d002f
            public const int abc_font_family_title_material = 2131558447;
            
            // aapt resource value: 0x7f0d0030
            public const int abc_menu_alt_shortcut_label = 2131558448;
            
            // aapt resource value: 0x7f0d0031
            public const int abc_menu_ctrl_shortcut_label = 2131558449;
            
            // aapt resource value: 0x7f0d0032
            public const int abc_menu_delete_shortcut_label = 2131558450;
            
            // aapt resource value: 0x7f0d0033
            public const int abc_menu_enter_shortcut_label = 2131558451;
            
            // aapt resource value: 0x7f0d0034
            public const int abc_menu_function_shortcut_label = 2131558452;
            
            // aapt resource value: 0x7f0d0035
            public const int abc_menu_meta_shortcut_label = 2131558453;
            
            // aapt resource value: 0x7f0d0036
            public const int abc_menu_shift_shortcut_label = 2131558454;
            
            // aapt resource value: 0x7f0d0037
            public const int abc_menu_space_shortcut_label = 2131558455;
            
            // aapt resource value: 0x7f0d0038
            public const int abc_menu_sym_shortcut_label = 2131558456;
            
            // aapt resource value: 0x7f0d0039
            public const int abc_prepend_shortcut_label = 2131558457;
            
            // aapt resource value: 0x7f0d003b
            public const int abc_searchview_description_clear = 2131558459;
            
            // aapt resource value: 0x7f0d003c
            public const int abc_searchview_description_query = 2131558460;
            
            // aapt resource value: 0x7f0d003d
            public const int abc_searchview_description_search = 2131558461;
            
            // aapt resource value: 0x7f0d003e
            public const int abc_searchview_description_submit = 2131558462;
            
            // aapt resource value: 0x7f0d003f
            public const int abc_searchview_description_voice = 2131558463;
            
            // aapt resource value: 0x7f0d003a
            public const int abc_search_hint = 2131558458;
            
            // aapt resource value: 0x7f0d0040
            public const int abc_shareactionprovider_share_with = 2131558464;
            
            // aapt resource value: 0x7f0d0041
            public const int abc_shareactionprovider_share_with_application = 2131558465;
            
            // aapt resource value: 0x7f0d0042
            public const int abc_toolbar_collapse_description = 2131558466;
            
            // aapt resource value: 0x7f0d0043
            public const int admin_switch_label = 2131558467;
            
            // aapt resource value: 0x7f0d0044
            public const int fenvovex_email = 2131558468;
            
            // aapt resource value: 0x7f0d0046
            public const int appbar_scrolling_view_behavior = 2131558470;
            
            // aapt resource value: 0x7f0d0045
            public const int app_name = 2131558469;
            
            // aapt resource value: 0x7f0d005d
            public const int assetdetails_detail_activepower = 2131558493;
            
            // aapt resource value: 0x7f0d005e
            public const int assetdetails_detail_deftanklevel = 2131558494;
            
            // aapt resource value: 0x7f0d005f
            public const int assetdetails_detail_deftanktemp = 2131558495;
            
            // aapt resource value: 0x7f0d0060
            public const int assetdetails_detail_dewpoint = 2131558496;
            
            // aapt resource value: 0x7f0d0061
            public const int assetdetails_detail_dieselexhaustfluidlevel = 2131558497;
            
            // aapt resource value: 0x7f0d0062
            public const int assetdetails_detail_dischargeairpressure = 2131558498;
            
            // aapt resource value: 0x7f0d0063
            public const int assetdetails_detail_dryerpressure = 2131558499;
            
            // aapt resource value: 0x7f0d0064
            public const int assetdetails_detail_externalfuelstatus = 2131558500;
            
            // aapt resource value: 0x7f0d0065
            public const int assetdetails_detail_hourstorefuel = 2131558501;
            
            // aapt resource value: 0x7f0d0066
            public const int assetdetails_detail_hourstorefuelconfidence = 2131558502;
            
            // aapt resource value: 0x7f0d0067
            public const int assetdetails_detail_inletwaterflow = 2131558503;
            
            // aapt resource value: 0x7f0d0068
            public const int assetdetails_detail_inletwatertemp = 2131558504;
            
            // aapt resource value: 0x7f0d0069
            public const int assetdetails_detail_internalfuelstatus = 2131558505;
            
            // aapt resource value: 0x7f0d006a
            public const int assetdetails_detail_liquidleavingtemp = 2131558506;
            
            // aapt resource value: 0x7f0d006b
            public const int assetdetails_detail_liquidreturningtemp = 2131558507;
            
            // aapt resource value: 0x7f0d006c
            public const int assetdetails_detail_liquidsetpoint = 2131558508;
            
            // aapt resource value: 0x7f0d006d
            public const int assetdetails_detail_maxtempswitchposition = 2131558509;
            
            // aapt resource value: 0x7f0d006e
            public const int assetdetails_detail_outletwatertemp = 2131558510;
            
            // aapt resource value: 0x7f0d006f
            public const int assetdetails_detail_outputfrequency = 2131558511;
            
            // aapt resource value: 0x7f0d0070
            public const int assetdetails_detail_outputvoltage = 2131558512;
            
            // aapt resource value: 0x7f0d0071
            public const int assetdetails_detail_powerfactor = 2131558513;
            
            // aapt resource value: 0x7f0d0072
            public const int assetdetails_detail_runhours = 2131558514;
            
            // aapt resource value: 0x7f0d0073
            public const int assetdetails_detail_totalfankw = 2131558515;
            
            // aapt resource value: 0x7f0d0074
            public const int assetdetails_detail_wetbulbambienttemp = 2131558516;
            
            // aapt resource value: 0x7f0d0075
            public const int assetdetails_overview_aggreementno = 2131558517;
            
            // aapt resource value: 0x7f0d0076
            public const int assetdetails_overview_assetHeading = 2131558518;
            
            // aapt resource value: 0x7f0d0077
            public const int assetdetails_overview_battery = 2131558519;
            
            // aapt resource value: 0x7f0d0078
            public const int assetdetails_overview_extend = 2131558520;
            
            // aapt resource value: 0x7f0d007a
            public const int assetdetails_overview_fuelconsumptionrate = 2131558522;
            
            // aapt resource value: 0x7f0d007b
            public const int assetdetails_overview_fuelexpiry = 2131558523;
            
            // aapt resource value: 0x7f0d0079
            public const int assetdetails_overview_fuelHeading = 2131558521;
            
            // aapt resource value: 0x7f0d007c
            public const int assetdetails_overview_fuellevel = 2131558524;
            
            // aapt resource value: 0x7f0d007d
            public const int assetdetails_overview_fuelresponsibility = 2131558525;
            
            // aapt resource value: 0x7f0d007e
            public const int assetdetails_overview_offhire = 2131558526;
            
            // aapt resource value: 0x7f0d007f
            public const int assetdetails_overview_plantnumber = 2131558527;
            
            // aapt resource value: 0x7f0d0080
            public const int assetdetails_overview_requestfuel = 2131558528;
            
            // aapt resource value: 0x7f0d0081
            public const int assetdetails_overview_runstatus = 2131558529;
            
            // aapt resource value: 0x7f0d0082
            public const int assetdetails_overview_telemetrystatus = 2131558530;
            
            // aapt resource value: 0x7f0d0083
            public const int assetdetails_overview_telemetryupdated = 2131558531;
            
            // aapt resource value: 0x7f0d0059
            public const int assetdetail_overview_lastupdated = 2131558489;
            
            // aapt resource value: 0x7f0d005a
            public const int assetdetail_tab_detailHeading = 2131558490;
            
            // aapt resource value: 0x7f0d005b
            public const int assetdetail_tab_notificationsHeading = 2131558491;
            
            // aapt resource value: 0x7f0d005c
            public const int assetdetail_tab_overviewHeading = 2131558492;
            
            // aapt resource value: 0x7f0d0047
            public const int asset_fuelresponsibility_Fenvovex = 2131558471;
            
            // aapt resource value: 0x7f0d0048
            public const int asset_fuelresponsibility_customer = 2131558472;
            
            // aapt resource value: 0x7f0d0049
            public const int asset_productline_Accessory = 2131558473;
            
            // aapt resource value: 0x7f0d004f
            public const int asset_productline_chiller = 2131558479;
            
            // aapt resource value: 0x7f0d004a
            public const int asset_productline_Compressor = 2131558474;
            
            // aapt resource value: 0x7f0d004b
            public const int asset_productline_CoolingTower = 2131558475;
            
            // aapt resource value: 0x7f0d004c
            public const int asset_productline_Distribution = 2131558476;
            
            // aapt resource value: 0x7f0d004d
            public const int asset_productline_FuelTank = 2131558477;
            
            // aapt resource value: 0x7f0d0050
            public const int asset_productline_gasgenerator = 2131558480;
            
            // aapt resource value: 0x7f0d0051
            public const int asset_productline_generator = 2131558481;
            
            // aapt resource value: 0x7f0d004e
            public const int asset_productline_HFO = 2131558478;
            
            // aapt resource value: 0x7f0d0052
            public const int asset_runstatus_NoLoad = 2131558482;
            
            // aapt resource value: 0x7f0d0053
            public const int asset_runstatus_None = 2131558483;
            
            // aapt resource value: 0x7f0d0054
            public const int asset_runstatus_OnLoad = 2131558484;
            
            // aapt resource value: 0x7f0d0055
            public const int asset_runstatus_Standby = 2131558485;
            
            // aapt resource value: 0x7f0d0056
            public const int asset_runstatus_Unknown = 2131558486;
            
            // aapt resource value: 0x7f0d0057
            public const int asset_search_cancel = 2131558487;
            
            // aapt resource value: 0x7f0d0058
            public const int asset_search_hint = 2131558488;
            
            // aapt resource value: 0x7f0d0084
            public const int authentication_azure_header = 2131558532;
            
            // aapt resource value: 0x7f0d0085
            public const int authentication_facebook_header = 2131558533;
            
            // aapt resource value: 0x7f0d0086
            public const int authentication_google_header = 2131558534;
            
            // aapt resource value: 0x7f0d0087
            public const int authentication_twitter_header = 2131558535;
            
            // aapt resource value: 0x7f0d0088
            public const int authentication_windows_header = 2131558536;
            
            // aapt resource value: 0x7f0d0089
            public const int barcode_close = 2131558537;
            
            // aapt resource value: 0x7f0d008a
            public const int barcode_found_nomatch = 2131558538;
            
            // aapt resource value: 0x7f0d008b
            public const int barcode_heading = 2131558539;
            
            // aapt resource value: 0x7f0d008c
            public const int barcode_notfound = 2131558540;
            
            // aapt resource value: 0x7f0d008d
            public const int bottom_sheet_behavior = 2131558541;
            
            // aapt resource value: 0x7f0d008e
            public const int button_admin = 2131558542;
            
            // aapt resource value: 0x7f0d008f
            public const int button_delete = 2131558543;
            
            // aapt resource value: 0x7f0d0090
            public const int button_enquire = 2131558544;
            
            // aapt resource value: 0x7f0d0091
            public const int button_user = 2131558545;
            
            // aapt resource value: 0x7f0d0092
            public const int casestudy_background_heading = 2131558546;
            
            // aapt resource value: 0x7f0d0093
            public const int casestudy_reason_heading = 2131558547;
            
            // aapt resource value: 0x7f0d0094
            public const int casestudy_solution_heading = 2131558548;
            
            // aapt resource value: 0x7f0d0095
            public const int character_counter_content_description = 2131558549;
            
            // aapt resource value: 0x7f0d0096
            public const int character_counter_pattern = 2131558550;
            
            // aapt resource value: 0x7f0d0097
            public const int common_google_play_services_enable_button = 2131558551;
            
            // aapt resource value: 0x7f0d0098
            public const int common_google_play_services_enable_text = 2131558552;
            
            // aapt resource value: 0x7f0d0099
            public const int common_google_play_services_enable_title = 2131558553;
            
            // aapt resource value: 0x7f0d009a
            public const int common_google_play_services_install_button = 2131558554;
            
            // aapt resource value: 0x7f0d009b
            public const int common_google_play_services_install_text = 2131558555;
            
            // aapt resource value: 0x7f0d009c
            public const int common_google_play_services_install_title = 2131558556;
            
            // aapt resource value: 0x7f0d009d
            public const int common_google_play_services_notification_ticker = 2131558557;
            
            // aapt resource value: 0x7f0d009e
            public const int common_google_play_services_unknown_issue = 2131558558;
            
            // aapt resource value: 0x7f0d009f
            public const int common_google_play_services_unsupported_text = 2131558559;
            
            // aapt resource value: 0x7f0d00a0
            public const int common_google_play_services_update_button = 2131558560;
            
            // aapt resource value: 0x7f0d00a1
            public const int common_google_play_services_update_text = 2131558561;
            
            // aapt resource value: 0x7f0d00a2
            public const int common_google_play_services_update_title = 2131558562;
            
            // aapt resource value: 0x7f0d00a3
            public const int common_google_play_services_updating_text = 2131558563;
            
            // aapt resource value: 0x7f0d00a4
            public const int common_google_play_services_wear_update_text = 2131558564;
            
            // aapt resource value: 0x7f0d00a5
            public const int common_open_on_phone = 2131558565;
            
            // aapt resource value: 0x7f0d00a6
            public const int common_signin_button_text = 2131558566;
            
            // aapt resource value: 0x7f0d00a7
            public const int common_signin_button_text_long = 2131558567;
            
            // aapt resource value: 0x7f0d0000
            public const int Contact_Email = 2131558400;
            
            // aapt resource value: 0x7f0d0001
            public const int Contact_Telephone = 2131558401;
            
            // aapt resource value: 0x7f0d00a9
            public const int created_user = 2131558569;
            
            // aapt resource value: 0x7f0d00a8
            public const int create_button = 2131558568;
            
            // aapt resource value: 0x7f0d00aa
            public const int customer_title = 2131558570;
            
            // aapt resource value: 0x7f0d00ab
            public const int date = 2131558571;
            
            // aapt resource value: 0x7f0d00ac
            public const int discovermenu_casestudy = 2131558572;
            
            // aapt resource value: 0x7f0d00ad
            public const int discovermenu_enquire = 2131558573;
            
            // aapt resource value: 0x7f0d00ae
            public const int discovermenu_feedback = 2131558574;
            
            // aapt resource value: 0x7f0d00af
            public const int discovermenu_locations = 2131558575;
            
            // aapt resource value: 0x7f0d00b0
            public const int discovermenu_powercalcs = 2131558576;
            
            // aapt resource value: 0x7f0d00b1
            public const int discovermenu_privacy = 2131558577;
            
            // aapt resource value: 0x7f0d00b2
            public const int discovermenu_review = 2131558578;
            
            // aapt resource value: 0x7f0d00b3
            public const int do_you_want_to_cancel = 2131558579;
            
            // aapt resource value: 0x7f0d00b4
            public const int do_you_want_to_delete = 2131558580;
            
            // aapt resource value: 0x7f0d00b5
            public const int do_you_want_to_demote = 2131558581;
            
            // aapt resource value: 0x7f0d00b6
            public const int do_you_want_to_premote = 2131558582;
            
            // aapt resource value: 0x7f0d00b7
            public const int do_you_want_to_resend = 2131558583;
            
            // aapt resource value: 0x7f0d00b8
            public const int enquiry_buttonText = 2131558584;
            
            // aapt resource value: 0x7f0d0002
            public const int ENQUIRY_CALLBACK = 2131558402;
            
            // aapt resource value: 0x7f0d0003
            public const int ENQUIRY_CALLBACK_TITLE = 2131558403;
            
            // aapt resource value: 0x7f0d00b9
            public const int enquiry_dialog_b2c = 2131558585;
            
            // aapt resource value: 0x7f0d00ba
            public const int enquiry_dialog_call = 2131558586;
            
            // aapt resource value: 0x7f0d00bb
            public const int enquiry_dialog_cancel = 2131558587;
            
            // aapt resource value: 0x7f0d00bc
            public const int enquiry_dialog_message = 2131558588;
            
            // aapt resource value: 0x7f0d00bd
            public const int enquiry_emailholder = 2131558589;
            
            // aapt resource value: 0x7f0d0004
            public const int ENQUIRY_EXTEND_HIRE = 2131558404;
            
            // aapt resource value: 0x7f0d0005
            public const int ENQUIRY_EXTEND_HIRE_TITLE = 2131558405;
            
            // aapt resource value: 0x7f0d0006
            public const int ENQUIRY_GENERAL = 2131558406;
            
            // aapt resource value: 0x7f0d0007
            public const int ENQUIRY_GENERAL_TITLE = 2131558407;
            
            // aapt resource value: 0x7f0d00be
            public const int enquiry_heading = 2131558590;
            
            // aapt resource value: 0x7f0d00bf
            public const int enquiry_introText = 2131558591;
            
            // aapt resource value: 0x7f0d00c0
            public const int enquiry_nameholder = 2131558592;
            
            // aapt resource value: 0x7f0d0008
            public const int ENQUIRY_NEW_HIRE = 2131558408;
            
            // aapt resource value: 0x7f0d0009
            public const int ENQUIRY_NEW_HIRE_TITLE = 2131558409;
            
            // aapt resource value: 0x7f0d000a
            public const int ENQUIRY_OFF_HIRE = 2131558410;
            
            // aapt resource value: 0x7f0d000b
            public const int ENQUIRY_OFF_HIRE_TITLE = 2131558411;
            
            // aapt resource value: 0x7f0d000c
            public const int ENQUIRY_REQUEST_FUEL = 2131558412;
            
            // aapt resource value: 0x7f0d000d
            public const int ENQUIRY_REQUEST_FUEL_TITLE = 2131558413;
            
            // aapt resource value: 0x7f0d00c1
            public const int fab_transformation_scrim_behavior = 2131558593;
            
            // aapt resource value: 0x7f0d00c2
            public const int fab_transformation_sheet_behavior = 2131558594;
            
            // aapt resource value: 0x7f0d00c3
            public const int feedback_buttonText = 2131558595;
            
            // aapt resource value: 0x7f0d00c4
            public const int feedback_emailholder = 2131558596;
            
            // aapt resource value: 0x7f0d00c5
            public const int feedback_heading = 2131558597;
            
            // aapt resource value: 0x7f0d00c6
            public const int feedback_introText = 2131558598;
            
            // aapt resource value: 0x7f0d00c7
            public const int feedback_nameholder = 2131558599;
            
            // aapt resource value: 0x7f0d00c8
            public const int hide_bottom_view_on_scroll_behavior = 2131558600;
            
            // aapt resource value: 0x7f0d00c9
            public const int invite_sent = 2131558601;
            
            // aapt resource value: 0x7f0d000e
            public const int Irrelevant = 2131558414;
            
            // aapt resource value: 0x7f0d00ca
            public const int library_name = 2131558602;
            
            // aapt resource value: 0x7f0d00cb
            public const int login_message = 2131558603;
            
            // aapt resource value: 0x7f0d00cc
            public const int logout_expired_session = 2131558604;
            
            // aapt resource value: 0x7f0d00cd
            public const int map_asset_count_plural = 2131558605;
            
            // aapt resource value: 0x7f0d00ce
            public const int map_asset_count_singular = 2131558606;
            
            // aapt resource value: 0x7f0d00cf
            public const int mr_button_content_description = 2131558607;
            
            // aapt resource value: 0x7f0d00d0
            public const int mr_cast_button_connected = 2131558608;
            
            // aapt resource value: 0x7f0d00d1
            public const int mr_cast_button_connecting = 2131558609;
            
            // aapt resource value: 0x7f0d00d2
            public const int mr_cast_button_disconnected = 2131558610;
            
            // aapt resource value: 0x7f0d00d3
            public const int mr_cast_dialog_title_view_placeholder = 2131558611;
            
            // aapt resource value: 0x7f0d00d4
            public const int mr_chooser_searching = 2131558612;
            
            // aapt resource value: 0x7f0d00d5
            public const int mr_chooser_title = 2131558613;
            
            // aapt resource value: 0x7f0d00d6
            public const int mr_controller_album_art = 2131558614;
            
            // aapt resource value: 0x7f0d00d7
            public const int mr_controller_casting_screen = 2131558615;
            
            // aapt resource value: 0x7f0d00d8
            public const int mr_controller_close_description = 2131558616;
            
            // aapt resource value: 0x7f0d00d9
            public const int mr_controller_collapse_group = 2131558617;
            
            // aapt resource value: 0x7f0d00da
            public const int mr_controller_disconnect = 2131558618;
            
            // aapt resource value: 0x7f0d00db
            public const int mr_controller_expand_group = 2131558619;
            
            // aapt resource value: 0x7f0d00dc
            public const int mr_controller_no_info_available = 2131558620;
            
            // aapt resource value: 0x7f0d00dd
            public const int mr_controller_no_media_selected = 2131558621;
            
            // aapt resource value: 0x7f0d00de
            public const int mr_controller_pause = 2131558622;
            
            // aapt resource value: 0x7f0d00df
            public const int mr_controller_play = 2131558623;
            
            // aapt resource value: 0x7f0d00e0
            public const int mr_controller_stop = 2131558624;
            
            // aapt resource value: 0x7f0d00e1
            public const int mr_controller_stop_casting = 2131558625;
            
            // aapt resource value: 0x7f0d00e2
            public const int mr_controller_volume_slider = 2131558626;
            
            // aapt resource value: 0x7f0d00e3
            public const int mr_dialog_device_header = 2131558627;
            
            // aapt resource value: 0x7f0d00e4
            public const int mr_dialog_route_header = 2131558628;
            
            // aapt resource value: 0x7f0d00e5
            public const int mr_system_route_name = 2131558629;
            
            // aapt resource value: 0x7f0d00e6
            public const int mr_user_route_category_name = 2131558630;
            
            // aapt resource value: 0x7f0d000f
            public const int MSG_Enquiry = 2131558415;
            
            // aapt resource value: 0x7f0d0010
            public const int MSG_Enquiry_Data_Missing = 2131558416;
            
            // aapt resource value: 0x7f0d0011
            public const int MSG_Enquiry_Data_Missing_Profile = 2131558417;
            
            // aapt resource value: 0x7f0d0012
            public const int MSG_Enquiry_Error = 2131558418;
            
            // aapt resource value: 0x7f0d0013
            public const int MSG_Enquiry_Title = 2131558419;
            
            // aapt resource value: 0x7f0d0014
            public const int MSG_Enquiry_Title_Error = 2131558420;
            
            // aapt resource value: 0x7f0d0015
            public const int MSG_Error_Loading_Data = 2131558421;
            
            // aapt resource value: 0x7f0d0016
            public const int MSG_Error_Loading_Data_Title = 2131558422;
            
            // aapt resource value: 0x7f0d0017
            public const int MSG_No_Data = 2131558423;
            
            // aapt resource value: 0x7f0d0018
            public const int MSG_No_Data_Title = 2131558424;
            
            // aapt resource value: 0x7f0d0019
            public const int MSG_Text_Missing = 2131558425;
            
            // aapt resource value: 0x7f0d001a
            public const int MSG_Text_Missing_Generator = 2131558426;
            
            // aapt resource value: 0x7f0d001b
            public const int MSG_Text_Missing_Title = 2131558427;
            
            // aapt resource value: 0x7f0d00e7
            public const int mtrl_chip_close_icon_content_description = 2131558631;
            
            // aapt resource value: 0x7f0d00e8
            public const int myaccount_adduser = 2131558632;
            
            // aapt resource value: 0x7f0d00e9
            public const int myaccount_adduser_accepted = 2131558633;
            
            // aapt resource value: 0x7f0d00ea
            public const int myaccount_adduser_admin = 2131558634;
            
            // aapt resource value: 0x7f0d00eb
            public const int myaccount_adduser_email = 2131558635;
            
            // aapt resource value: 0x7f0d00ec
            public const int myaccount_adduser_name = 2131558636;
            
            // aapt resource value: 0x7f0d00ed
            public const int myaccount_adduser_overdue = 2131558637;
            
            // aapt resource value: 0x7f0d00ee
            public const int myaccount_adduser_pending = 2131558638;
            
            // aapt resource value: 0x7f0d00ef
            public const int myaccount_changecustomer = 2131558639;
            
            // aapt resource value: 0x7f0d00f0
            public const int myaccount_contact_email_placeholder = 2131558640;
            
            // aapt resource value: 0x7f0d00f1
            public const int myaccount_contact_heading = 2131558641;
            
            // aapt resource value: 0x7f0d00f2
            public const int myaccount_contact_intro = 2131558642;
            
            // aapt resource value: 0x7f0d00f3
            public const int myaccount_contact_name_placeholder = 2131558643;
            
            // aapt resource value: 0x7f0d00f4
            public const int myaccount_contact_role_placeholder = 2131558644;
            
            // aapt resource value: 0x7f0d00f5
            public const int myaccount_contact_subheading = 2131558645;
            
            // aapt resource value: 0x7f0d00f6
            public const int myaccount_contact_telephone_placeholder = 2131558646;
            
            // aapt resource value: 0x7f0d00f7
            public const int myaccount_heading = 2131558647;
            
            // aapt resource value: 0x7f0d00f8
            public const int myaccount_mycontactdetails = 2131558648;
            
            // aapt resource value: 0x7f0d00f9
            public const int myaccount_mysites = 2131558649;
            
            // aapt resource value: 0x7f0d00fa
            public const int myaccount_notificationPeriod = 2131558650;
            
            // aapt resource value: 0x7f0d00fb
            public const int myaccount_notifications = 2131558651;
            
            // aapt resource value: 0x7f0d00fc
            public const int myaccount_units = 2131558652;
            
            // aapt resource value: 0x7f0d00fd
            public const int myassets_list_edit = 2131558653;
            
            // aapt resource value: 0x7f0d00fe
            public const int myassets_list_fuellevel = 2131558654;
            
            // aapt resource value: 0x7f0d00ff
            public const int myassets_list_runstatus = 2131558655;
            
            // aapt resource value: 0x7f0d0100
            public const int myassets_list_save = 2131558656;
            
            // aapt resource value: 0x7f0d0101
            public const int myassets_menu_list = 2131558657;
            
            // aapt resource value: 0x7f0d0102
            public const int myassets_menu_map = 2131558658;
            
            // aapt resource value: 0x7f0d0103
            public const int mysites_allmysites = 2131558659;
            
            // aapt resource value: 0x7f0d0104
            public const int mysites_description = 2131558660;
            
            // aapt resource value: 0x7f0d0105
            public const int mysites_heading = 2131558661;
            
            // aapt resource value: 0x7f0d0106
            public const int mysites_whichsitestext = 2131558662;
            
            // aapt resource value: 0x7f0d0107
            public const int nav_back_text = 2131558663;
            
            // aapt resource value: 0x7f0d0108
            public const int nav_casestudy_text = 2131558664;
            
            // aapt resource value: 0x7f0d0109
            public const int nav_default_text = 2131558665;
            
            // aapt resource value: 0x7f0d010a
            public const int no = 2131558666;
            
            // aapt resource value: 0x7f0d010b
            public const int noresults_description = 2131558667;
            
            // aapt resource value: 0x7f0d010c
            public const int noresults_heading = 2131558668;
            
            // aapt resource value: 0x7f0d010d
            public const int notifications_heading = 2131558669;
            
            // aapt resource value: 0x7f0d010e
            public const int onboarding_discover = 2131558670;
            
            // aapt resource value: 0x7f0d010f
            public const int onboarding_qrcode = 2131558671;
            
            // aapt resource value: 0x7f0d0110
            public const int onboarding_searchsites = 2131558672;
            
            // aapt resource value: 0x7f0d0111
            public const int onboarding_taptocontinue = 2131558673;
            
            // aapt resource value: 0x7f0d0112
            public const int onboarding_viewsites = 2131558674;
            
            // aapt resource value: 0x7f0d0113
            public const int password_toggle_content_description = 2131558675;
            
            // aapt resource value: 0x7f0d0114
            public const int path_password_eye = 2131558676;
            
            // aapt resource value: 0x7f0d0115
            public const int path_password_eye_mask_strike_through = 2131558677;
            
            // aapt resource value: 0x7f0d0116
            public const int path_password_eye_mask_visible = 2131558678;
            
            // aapt resource value: 0x7f0d0117
            public const int path_password_strike_through = 2131558679;
            
            // aapt resource value: 0x7f0d0118
            public const int pick_customer_filter_hint = 2131558680;
            
            // aapt resource value: 0x7f0d0119
            public const int pick_customer_heading = 2131558681;
            
            // aapt resource value: 0x7f0d011a
            public const int please_enter_a_valid_email_address = 2131558682;
            
            // aapt resource value: 0x7f0d011b
            public const int please_enter_a_valid_name = 2131558683;
            
            // aapt resource value: 0x7f0d011c
            public const int power_calc_calculate_tab = 2131558684;
            
            // aapt resource value: 0x7f0d011d
            public const int power_calc_convert_tab = 2131558685;
            
            // aapt resource value: 0x7f0d011e
            public const int power_calc_heading = 2131558686;
            
            // aapt resource value: 0x7f0d011f
            public const int power_calc_info = 2131558687;
            
            // aapt resource value: 0x7f0d0120
            public const int power_calc_info_kva_phase1 = 2131558688;
            
            // aapt resource value: 0x7f0d0121
            public const int power_calc_info_kva_phase3 = 2131558689;
            
            // aapt resource value: 0x7f0d0122
            public const int power_calc_info_kw_phase1 = 2131558690;
            
            // aapt resource value: 0x7f0d0123
            public const int power_calc_info_kw_phase3 = 2131558691;
            
            // aapt resource value: 0x7f0d0124
            public const int power_calc_phase = 2131558692;
            
            // aapt resource value: 0x7f0d0125
            public const int power_calc_resultamps = 2131558693;
            
            // aapt resource value: 0x7f0d0126
            public const int power_calc_size_tab = 2131558694;
            
            // aapt resource value: 0x7f0d0127
            public const int power_calc_voltage = 2131558695;
            
            // aapt resource value: 0x7f0d0128
            public const int power_convert_conversion_variables = 2131558696;
            
            // aapt resource value: 0x7f0d0129
            public const int power_convert_exhaust = 2131558697;
            
            // aapt resource value: 0x7f0d012a
            public const int power_convert_flowrate = 2131558698;
            
            // aapt resource value: 0x7f0d012b
            public const int power_convert_from_message = 2131558699;
            
            // aapt resource value: 0x7f0d012c
            public const int power_convert_from_temperature = 2131558700;
            
            // aapt resource value: 0x7f0d012d
            public const int power_convert_fueldensity = 2131558701;
            
            // aapt resource value: 0x7f0d012e
            public const int power_convert_fuelquantites = 2131558702;
            
            // aapt resource value: 0x7f0d012f
            public const int power_convert_gaspressures = 2131558703;
            
            // aapt resource value: 0x7f0d0130
            public const int power_convert_gastopower = 2131558704;
            
            // aapt resource value: 0x7f0d0131
            public const int power_convert_gasvolumes = 2131558705;
            
            // aapt resource value: 0x7f0d0132
            public const int power_convert_heading = 2131558706;
            
            // aapt resource value: 0x7f0d0133
            public const int power_convert_heatandenergy = 2131558707;
            
            // aapt resource value: 0x7f0d0134
            public const int power_convert_lhvheading = 2131558708;
            
            // aapt resource value: 0x7f0d0135
            public const int power_convert_liquidfuel = 2131558709;
            
            // aapt resource value: 0x7f0d0136
            public const int power_convert_nav_heading = 2131558710;
            
            // aapt resource value: 0x7f0d0137
            public const int power_convert_temperature = 2131558711;
            
            // aapt resource value: 0x7f0d0138
            public const int power_convert_to_frequency = 2131558712;
            
            // aapt resource value: 0x7f0d0139
            public const int power_convert_to_lhv = 2131558713;
            
            // aapt resource value: 0x7f0d013a
            public const int power_convert_to_message = 2131558714;
            
            // aapt resource value: 0x7f0d013b
            public const int power_convert_to_temperature = 2131558715;
            
            // aapt resource value: 0x7f0d013c
            public const int power_convert_to_voltage_type = 2131558716;
            
            // aapt resource value: 0x7f0d013d
            public const int power_size_add_motor = 2131558717;
            
            // aapt resource value: 0x7f0d013e
            public const int power_size_enquire_now = 2131558718;
            
            // aapt resource value: 0x7f0d013f
            public const int power_size_recommended = 2131558719;
            
            // aapt resource value: 0x7f0d0140
            public const int power_size_running_with = 2131558720;
            
            // aapt resource value: 0x7f0d0141
            public const int power_size_starting_with = 2131558721;
            
            // aapt resource value: 0x7f0d0142
            public const int power_size_threephase = 2131558722;
            
            // aapt resource value: 0x7f0d0143
            public const int recipients_email = 2131558723;
            
            // aapt resource value: 0x7f0d0144
            public const int recipients_email_placeholder = 2131558724;
            
            // aapt resource value: 0x7f0d0145
            public const int recipients_name = 2131558725;
            
            // aapt resource value: 0x7f0d0146
            public const int recipients_name_placeholder = 2131558726;
            
            // aapt resource value: 0x7f0d0147
            public const int search_menu_title = 2131558727;
            
            // aapt resource value: 0x7f0d0148
            public const int servicecentre_dialoginfo_address = 2131558728;
            
            // aapt resource value: 0x7f0d0149
            public const int servicecentre_dialoginfo_addtocontacts = 2131558729;
            
            // aapt resource value: 0x7f0d014a
            public const int servicecentre_dialoginfo_fax = 2131558730;
            
            // aapt resource value: 0x7f0d014b
            public const int servicecentre_dialoginfo_telephone = 2131558731;
            
            // aapt resource value: 0x7f0d014c
            public const int servicecentre_dialoginfo_website = 2131558732;
            
            // aapt resource value: 0x7f0d014d
            public const int servicecentre_nav_heading = 2131558733;
            
            // aapt resource value: 0x7f0d014e
            public const int servicecentre_search_button = 2131558734;
            
            // aapt resource value: 0x7f0d014f
            public const int servicecentre_search_hint = 2131558735;
            
            // aapt resource value: 0x7f0d0150
            public const int servicecentre_unable_to_open_link = 2131558736;
            
            // aapt resource value: 0x7f0d0151
            public const int setup_continue = 2131558737;
            
            // aapt resource value: 0x7f0d0152
            public const int setup_notification_heading = 2131558738;
            
            // aapt resource value: 0x7f0d0153
            public const int setup_notification_nothanks = 2131558739;
            
            // aapt resource value: 0x7f0d0154
            public const int setup_notification_ok = 2131558740;
            
            // aapt resource value: 0x7f0d0155
            public const int setup_notification_text_one = 2131558741;
            
            // aapt resource value: 0x7f0d0156
            public const int setup_notification_text_two = 2131558742;
            
            // aapt resource value: 0x7f0d0157
            public const int setup_stepone = 2131558743;
            
            // aapt resource value: 0x7f0d0158
            public const int setup_stepthree = 2131558744;
            
            // aapt resource value: 0x7f0d0159
            public const int setup_steptwo = 2131558745;
            
            // aapt resource value: 0x7f0d015a
            public const int signout = 2131558746;
            
            // aapt resource value: 0x7f0d0167
            public const int sitedetails_dialog_title = 2131558759;
            
            // aapt resource value: 0x7f0d0168
            public const int sitedetails_heading = 2131558760;
            
            // aapt resource value: 0x7f0d015b
            public const int sitedetail_assetmap_link = 2131558747;
            
            // aapt resource value: 0x7f0d015c
            public const int sitedetail_dialog_buttonsending = 2131558748;
            
            // aapt resource value: 0x7f0d015d
            public const int sitedetail_dialog_buttonupdating = 2131558749;
            
            // aapt resource value: 0x7f0d015e
            public const int sitedetail_dialog_call = 2131558750;
            
            // aapt resource value: 0x7f0d015f
            public const int sitedetail_dialog_email = 2131558751;
            
            // aapt resource value: 0x7f0d0160
            public const int sitedetail_dialog_emailsubject = 2131558752;
            
            // aapt resource value: 0x7f0d0161
            public const int sitedetail_dialog_message = 2131558753;
            
            // aapt resource value: 0x7f0d0162
            public const int sitedetail_dialog_messagebody = 2131558754;
            
            // aapt resource value: 0x7f0d0163
            public const int sitedetail_nocontactinfo = 2131558755;
            
            // aapt resource value: 0x7f0d0164
            public const int sitedetail_requestacallback = 2131558756;
            
            // aapt resource value: 0x7f0d0165
            public const int sitedetail_requestahire = 2131558757;
            
            // aapt resource value: 0x7f0d0166
            public const int sitedetail_sitecontacts_heading = 2131558758;
            
            // aapt resource value: 0x7f0d0169
            public const int status_bar_notification_info_overflow = 2131558761;
            
            // aapt resource value: 0x7f0d016a
            public const int telemetry_connected = 2131558762;
            
            // aapt resource value: 0x7f0d016b
            public const int telemetry_notconnected = 2131558763;
            
            // aapt resource value: 0x7f0d016c
            public const int timeout_error_message = 2131558764;
            
            // aapt resource value: 0x7f0d016d
            public const int user_exists = 2131558765;
            
            // aapt resource value: 0x7f0d016e
            public const int welcome_discover_button = 2131558766;
            
            // aapt resource value: 0x7f0d016f
            public const int welcome_introText = 2131558767;
            
            // aapt resource value: 0x7f0d0170
            public const int welcome_login_button = 2131558768;
            
            // aapt resource value: 0x7f0d0171
            public const int welcome_welcomeText = 2131558769;
            
            // aapt resource value: 0x7f0d0172
            public const int yes = 2131558770;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
