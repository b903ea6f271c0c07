#pragma warning disable 1591

namespace Fenvovex.ROC.Mobile.Droid {
    
    
    /// <summary>
    ///  Contains resource ID constants.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.0.0.73")]
    public partial class Resource {
        
        public partial class Color {
            
            // aapt resource value: 0x7f050000
            public const int Aqua = 2131034112;
            
            // aapt resource value: 0x7f050001
            public const int ButtonNotSelected = 2131034113;
            
            // aapt resource value: 0x7f050002
            public const int ButtonSelected = 2131034114;
            
            // aapt resource value: 0x7f050003
            public const int fenvovex_blue = 2131034115;
            
            // aapt resource value: 0x7f050004
            public const int fenvovex_red = 2131034116;
            
            // aapt resource value: 0x7f050005
            public const int fenvovex_red_dark = 2131034117;
            
            // aapt resource value: 0x7f050006
            public const int fenvovex_skyblue = 2131034118;
            
            // aapt resource value: 0x7f050007
            public const int FenvovexColour3 = 2131034119;
            
            // aapt resource value: 0x7f050008
            public const int GrayDark = 2131034120;
            
            // aapt resource value: 0x7f050009
            public const int GrayRegular = 2131034121;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public partial class Drawable {
            
            // aapt resource value: 0x7f070000
            public const int ARM_Wide = 2131165184;
            
            // aapt resource value: 0x7f070001
            public const int arrow_icon = 2131165185;
            
            // aapt resource value: 0x7f070002
            public const int bubble = 2131165186;
            
            // aapt resource value: 0x7f070003
            public const int bubble_2 = 2131165187;
            
            // aapt resource value: 0x7f070004
            public const int ButtonNotSelected = 2131165188;
            
            // aapt resource value: 0x7f070005
            public const int ButtonSelected = 2131165189;
            
            // aapt resource value: 0x7f070006
            public const int commonwealth_carousel1 = 2131165190;
            
            // aapt resource value: 0x7f070007
            public const int commonwealth_carousel2 = 2131165191;
            
            // aapt resource value: 0x7f070008
            public const int commonwealth_carousel3 = 2131165192;
            
            // aapt resource value: 0x7f070009
            public const int Commonwealth_Wide = 2131165193;
            
            // aapt resource value: 0x7f07000a
            public const int Events_Wide = 2131165194;
            
            // aapt resource value: 0x7f07000b
            public const int fenvovex_goldfields = 2131165195;
            
            // aapt resource value: 0x7f07000c
            public const int generic_rightchevron = 2131165196;
            
            // aapt resource value: 0x7f07000d
            public const int get_directions = 2131165197;
            
            // aapt resource value: 0x7f07000e
            public const int GoldMine_Wide = 2131165198;
            
            // aapt resource value: 0x7f07000f
            public const int Government_Wide = 2131165199;
            
            // aapt resource value: 0x7f070010
            public const int GrannyGoldSmith_Wide = 2131165200;
            
            // aapt resource value: 0x7f070011
            public const int Hydro_Tasmania_1 = 2131165201;
            
            // aapt resource value: 0x7f070012
            public const int Hydro_Tasmania_2 = 2131165202;
            
            // aapt resource value: 0x7f070013
            public const int Hydro_Tasmania_3 = 2131165203;
            
            // aapt resource value: 0x7f070014
            public const int HydroTasmania_Wide = 2131165204;
            
            // aapt resource value: 0x7f070015
            public const int icon_discover_casestudy = 2131165205;
            
            // aapt resource value: 0x7f070016
            public const int icon_discover_enquirenow = 2131165206;
            
            // aapt resource value: 0x7f070017
            public const int icon_discover_feedback = 2131165207;
            
            // aapt resource value: 0x7f070018
            public const int icon_discover_locations = 2131165208;
            
            // aapt resource value: 0x7f070019
            public const int icon_discover_powercalc = 2131165209;
            
            // aapt resource value: 0x7f07001a
            public const int icon_discover_review = 2131165210;
            
            // aapt resource value: 0x7f07001b
            public const int Manufacturing_Wide = 2131165211;
            
            // aapt resource value: 0x7f07001c
            public const int map_pin = 2131165212;
            
            // aapt resource value: 0x7f07001d
            public const int MemberNavAccountItemSelected = 2131165213;
            
            // aapt resource value: 0x7f07001e
            public const int MemberNavAssetItemSelected = 2131165214;
            
            // aapt resource value: 0x7f07001f
            public const int MemberNavDiscoverItemSelected = 2131165215;
            
            // aapt resource value: 0x7f070020
            public const int MemberNavNotificationsItemSelected = 2131165216;
            
            // aapt resource value: 0x7f070021
            public const int Mining_Wide = 2131165217;
            
            // aapt resource value: 0x7f070022
            public const int NaturalGas_Wide = 2131165218;
            
            // aapt resource value: 0x7f070023
            public const int Panama_Wide = 2131165219;
            
            // aapt resource value: 0x7f070024
            public const int Peru_Wide = 2131165220;
            
            // aapt resource value: 0x7f070025
            public const int pin = 2131165221;
            
            // aapt resource value: 0x7f070026
            public const int pin_active = 2131165222;
            
            // aapt resource value: 0x7f070027
            public const int PoweringEvents_Wide = 2131165223;
            
            // aapt resource value: 0x7f070028
            public const int progressBarRed = 2131165224;
            
            // aapt resource value: 0x7f070029
            public const int progressBarYellow = 2131165225;
            
            // aapt resource value: 0x7f07002a
            public const int serviceCentrePin = 2131165226;
            
            // aapt resource value: 0x7f07002b
            public const int serviceCentrePin_2 = 2131165227;
            
            // aapt resource value: 0x7f07002c
            public const int Study_Filter_Catering = 2131165228;
            
            // aapt resource value: 0x7f07002d
            public const int Study_Filter_Events = 2131165229;
            
            // aapt resource value: 0x7f07002e
            public const int Study_Filter_Government = 2131165230;
            
            // aapt resource value: 0x7f07002f
            public const int Study_Filter_Manufacturing = 2131165231;
            
            // aapt resource value: 0x7f070030
            public const int Study_Filter_Mining = 2131165232;
            
            // aapt resource value: 0x7f070031
            public const int Study_Filter_OilGas = 2131165233;
            
            // aapt resource value: 0x7f070032
            public const int Study_Filter_UtilityGeneration = 2131165234;
            
            // aapt resource value: 0x7f070033
            public const int WhatWeDo_Wide = 2131165235;
            
            // aapt resource value: 0x7f070034
            public const int Winery_Wide = 2131165236;
            
            // aapt resource value: 0x7f070035
            public const int world_cup_carousel1 = 2131165237;
            
            // aapt resource value: 0x7f070036
            public const int world_cup_carousel2 = 2131165238;
            
            // aapt resource value: 0x7f070037
            public const int world_cup_carousel3 = 2131165239;
            
            // aapt resource value: 0x7f070038
            public const int WorldCup_Wide = 2131165240;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            // aapt resource value: 0x7f080000
            public const int Add_User_View = 2131230720;
            
            // aapt resource value: 0x7f080001
            public const int addAsAdmin = 2131230721;
            
            // aapt resource value: 0x7f080002
            public const int address = 2131230722;
            
            // aapt resource value: 0x7f080003
            public const int addUserButton = 2131230723;
            
            // aapt resource value: 0x7f080004
            public const int agreementNumber = 2131230724;
            
            // aapt resource value: 0x7f080005
            public const int alias_input = 2131230725;
            
            // aapt resource value: 0x7f080006
            public const int asset_agreement = 2131230726;
            
            // aapt resource value: 0x7f080007
            public const int asset_battery = 2131230727;
            
            // aapt resource value: 0x7f080008
            public const int asset_fuel = 2131230728;
            
            // aapt resource value: 0x7f080009
            public const int asset_fuelconsumptionrate = 2131230729;
            
            // aapt resource value: 0x7f08000a
            public const int asset_fuelexpiry = 2131230730;
            
            // aapt resource value: 0x7f08000b
            public const int asset_fuelresponsibility = 2131230731;
            
            // aapt resource value: 0x7f08000c
            public const int asset_notifications_list = 2131230732;
            
            // aapt resource value: 0x7f08000d
            public const int asset_overview_map = 2131230733;
            
            // aapt resource value: 0x7f08000e
            public const int asset_overview_pager = 2131230734;
            
            // aapt resource value: 0x7f08000f
            public const int asset_overview_tabs = 2131230735;
            
            // aapt resource value: 0x7f080010
            public const int Asset_PlantNumber_Value = 2131230736;
            
            // aapt resource value: 0x7f080011
            public const int asset_running = 2131230737;
            
            // aapt resource value: 0x7f080012
            public const int asset_telemetrystatus = 2131230738;
            
            // aapt resource value: 0x7f080013
            public const int assetDetail_activePower = 2131230739;
            
            // aapt resource value: 0x7f080014
            public const int assetDetail_activePowerHolder = 2131230740;
            
            // aapt resource value: 0x7f080015
            public const int assetDetail_aliasEditInput = 2131230741;
            
            // aapt resource value: 0x7f080016
            public const int assetDetail_defTankLevel = 2131230742;
            
            // aapt resource value: 0x7f080017
            public const int assetDetail_defTankLevelHolder = 2131230743;
            
            // aapt resource value: 0x7f080018
            public const int assetDetail_defTankTemp = 2131230744;
            
            // aapt resource value: 0x7f080019
            public const int assetDetail_defTankTempHolder = 2131230745;
            
            // aapt resource value: 0x7f08001a
            public const int assetDetail_dewPoint = 2131230746;
            
            // aapt resource value: 0x7f08001b
            public const int assetDetail_dewPointHolder = 2131230747;
            
            // aapt resource value: 0x7f08001c
            public const int assetDetail_dieselExhaustFluidLevelPercent = 2131230748;
            
            // aapt resource value: 0x7f08001d
            public const int assetDetail_dieselExhaustFluidLevelPercentHolder = 2131230749;
            
            // aapt resource value: 0x7f08001e
            public const int assetDetail_dischargeairpressure = 2131230750;
            
            // aapt resource value: 0x7f08001f
            public const int assetDetail_dischargeairpressureHolder = 2131230751;
            
            // aapt resource value: 0x7f080020
            public const int assetDetail_dryerPressure = 2131230752;
            
            // aapt resource value: 0x7f080021
            public const int assetDetail_dryerPressureHolder = 2131230753;
            
            // aapt resource value: 0x7f080022
            public const int assetDetail_editAlias = 2131230754;
            
            // aapt resource value: 0x7f080023
            public const int assetDetail_externalFuel = 2131230755;
            
            // aapt resource value: 0x7f080024
            public const int assetDetail_externalFuelHolder = 2131230756;
            
            // aapt resource value: 0x7f080025
            public const int assetDetail_hoursToRefuel = 2131230757;
            
            // aapt resource value: 0x7f080026
            public const int assetDetail_hoursToRefuelConfidence = 2131230758;
            
            // aapt resource value: 0x7f080027
            public const int assetDetail_hoursToRefuelConfidenceHolder = 2131230759;
            
            // aapt resource value: 0x7f080028
            public const int assetDetail_hoursToRefuelHolder = 2131230760;
            
            // aapt resource value: 0x7f080029
            public const int assetDetail_inletWaterFlow = 2131230761;
            
            // aapt resource value: 0x7f08002a
            public const int assetDetail_inletWaterFlowHolder = 2131230762;
            
            // aapt resource value: 0x7f08002b
            public const int assetDetail_inletWaterTemp = 2131230763;
            
            // aapt resource value: 0x7f08002c
            public const int assetDetail_inletWaterTempHolder = 2131230764;
            
            // aapt resource value: 0x7f08002d
            public const int assetDetail_internalFuel = 2131230765;
            
            // aapt resource value: 0x7f08002e
            public const int assetDetail_internalFuelHolder = 2131230766;
            
            // aapt resource value: 0x7f08002f
            public const int AssetDetail_lastupdated = 2131230767;
            
            // aapt resource value: 0x7f080030
            public const int assetDetail_liquidLeavingTemp = 2131230768;
            
            // aapt resource value: 0x7f080031
            public const int assetDetail_liquidLeavingTempHolder = 2131230769;
            
            // aapt resource value: 0x7f080032
            public const int assetDetail_liquidReturningTemp = 2131230770;
            
            // aapt resource value: 0x7f080033
            public const int assetDetail_liquidReturningTempHolder = 2131230771;
            
            // aapt resource value: 0x7f080034
            public const int assetDetail_liquidSetPoint = 2131230772;
            
            // aapt resource value: 0x7f080035
            public const int assetDetail_liquidSetPointHolder = 2131230773;
            
            // aapt resource value: 0x7f080036
            public const int assetDetail_maxTempSwitchPos = 2131230774;
            
            // aapt resource value: 0x7f080037
            public const int assetDetail_maxTempSwitchPosHolder = 2131230775;
            
            // aapt resource value: 0x7f080038
            public const int assetDetail_outletWaterTemp = 2131230776;
            
            // aapt resource value: 0x7f080039
            public const int assetDetail_outletWaterTempHolder = 2131230777;
            
            // aapt resource value: 0x7f08003a
            public const int assetDetail_outputFrequency = 2131230778;
            
            // aapt resource value: 0x7f08003b
            public const int assetDetail_outputFrequencyHolder = 2131230779;
            
            // aapt resource value: 0x7f08003c
            public const int assetDetail_outputVoltage = 2131230780;
            
            // aapt resource value: 0x7f08003d
            public const int assetDetail_outputVoltageHolder = 2131230781;
            
            // aapt resource value: 0x7f08003e
            public const int assetDetail_plantNumberHeading = 2131230782;
            
            // aapt resource value: 0x7f08003f
            public const int assetDetail_powerFactor = 2131230783;
            
            // aapt resource value: 0x7f080040
            public const int assetDetail_powerFactorHolder = 2131230784;
            
            // aapt resource value: 0x7f080041
            public const int assetDetail_runhours = 2131230785;
            
            // aapt resource value: 0x7f080042
            public const int assetDetail_runhoursHolder = 2131230786;
            
            // aapt resource value: 0x7f080043
            public const int assetDetail_totalFanKw = 2131230787;
            
            // aapt resource value: 0x7f080044
            public const int assetDetail_totalFanKwHolder = 2131230788;
            
            // aapt resource value: 0x7f080045
            public const int assetDetail_wetBulbAmbientTemp = 2131230789;
            
            // aapt resource value: 0x7f080046
            public const int assetDetail_wetBulbAmbientTempHolder = 2131230790;
            
            // aapt resource value: 0x7f080047
            public const int assetdetailNav = 2131230791;
            
            // aapt resource value: 0x7f080048
            public const int assetNotificationRefresher = 2131230792;
            
            // aapt resource value: 0x7f080049
            public const int assetSearch = 2131230793;
            
            // aapt resource value: 0x7f08004a
            public const int assetSearchButton = 2131230794;
            
            // aapt resource value: 0x7f08004b
            public const int AssetSearchList = 2131230795;
            
            // aapt resource value: 0x7f08004c
            public const int backButton = 2131230796;
            
            // aapt resource value: 0x7f08004d
            public const int batteryRow = 2131230797;
            
            // aapt resource value: 0x7f08004e
            public const int bottom_menu = 2131230798;
            
            // aapt resource value: 0x7f08004f
            public const int btn_login_cancel = 2131230799;
            
            // aapt resource value: 0x7f080050
            public const int btnNoThanks = 2131230800;
            
            // aapt resource value: 0x7f080051
            public const int btnOk = 2131230801;
            
            // aapt resource value: 0x7f080052
            public const int button_add_to_contacts = 2131230802;
            
            // aapt resource value: 0x7f080053
            public const int button_welcome_discover = 2131230803;
            
            // aapt resource value: 0x7f080054
            public const int button_welcome_login = 2131230804;
            
            // aapt resource value: 0x7f080055
            public const int buttonAccepted = 2131230805;
            
            // aapt resource value: 0x7f080056
            public const int buttonChangeCustomer = 2131230806;
            
            // aapt resource value: 0x7f080057
            public const int buttonContinue = 2131230807;
            
            // aapt resource value: 0x7f080058
            public const int buttonOverdue = 2131230808;
            
            // aapt resource value: 0x7f080059
            public const int buttonPending = 2131230809;
            
            // aapt resource value: 0x7f08005a
            public const int buttonSendEnquiry = 2131230810;
            
            // aapt resource value: 0x7f08005b
            public const int buttonSendFeedback = 2131230811;
            
            // aapt resource value: 0x7f08005c
            public const int buttonSignout = 2131230812;
            
            // aapt resource value: 0x7f08005d
            public const int callButton = 2131230813;
            
            // aapt resource value: 0x7f08005e
            public const int callSite = 2131230814;
            
            // aapt resource value: 0x7f08005f
            public const int cancel = 2131230815;
            
            // aapt resource value: 0x7f080060
            public const int cancelButton = 2131230816;
            
            // aapt resource value: 0x7f080061
            public const int cancelCall = 2131230817;
            
            // aapt resource value: 0x7f080062
            public const int carousel_layout = 2131230818;
            
            // aapt resource value: 0x7f080063
            public const int carousel_linear_Layout = 2131230819;
            
            // aapt resource value: 0x7f080064
            public const int case_study_get_in_touch = 2131230820;
            
            // aapt resource value: 0x7f080065
            public const int castStudyWebView = 2131230821;
            
            // aapt resource value: 0x7f080066
            public const int closeButton = 2131230822;
            
            // aapt resource value: 0x7f080067
            public const int contact_splash_callbutton = 2131230823;
            
            // aapt resource value: 0x7f080068
            public const int contact_splash_cancelbutton = 2131230824;
            
            // aapt resource value: 0x7f080069
            public const int contact_splash_messagebutton = 2131230825;
            
            // aapt resource value: 0x7f08006a
            public const int contactName = 2131230826;
            
            // aapt resource value: 0x7f08006b
            public const int contactRole = 2131230827;
            
            // aapt resource value: 0x7f08006c
            public const int continueButton = 2131230828;
            
            // aapt resource value: 0x7f08006d
            public const int continueHolder = 2131230829;
            
            // aapt resource value: 0x7f08006e
            public const int convert_from_text = 2131230830;
            
            // aapt resource value: 0x7f08006f
            public const int convert_fromvalue_spinner = 2131230831;
            
            // aapt resource value: 0x7f080070
            public const int convert_fuel_density = 2131230832;
            
            // aapt resource value: 0x7f080071
            public const int convert_fuel_lhv = 2131230833;
            
            // aapt resource value: 0x7f080072
            public const int convert_gasPower_frequency = 2131230834;
            
            // aapt resource value: 0x7f080073
            public const int convert_gasPower_fuel_lhv = 2131230835;
            
            // aapt resource value: 0x7f080074
            public const int convert_gasPower_voltage = 2131230836;
            
            // aapt resource value: 0x7f080075
            public const int convert_layout_fuelqty_additional = 2131230837;
            
            // aapt resource value: 0x7f080076
            public const int convert_layout_gaspower_additional = 2131230838;
            
            // aapt resource value: 0x7f080077
            public const int convert_layout_gasvol_additional = 2131230839;
            
            // aapt resource value: 0x7f080078
            public const int convert_result_spinner = 2131230840;
            
            // aapt resource value: 0x7f080079
            public const int convert_result_text = 2131230841;
            
            // aapt resource value: 0x7f08007a
            public const int convert_result_unit_text = 2131230842;
            
            // aapt resource value: 0x7f08007b
            public const int convert_temp_from = 2131230843;
            
            // aapt resource value: 0x7f08007c
            public const int convert_temp_to = 2131230844;
            
            // aapt resource value: 0x7f08007d
            public const int customerTextView = 2131230845;
            
            // aapt resource value: 0x7f08007e
            public const int detailPlantNumber = 2131230846;
            
            // aapt resource value: 0x7f08007f
            public const int edit_alias = 2131230847;
            
            // aapt resource value: 0x7f080080
            public const int emailEditText = 2131230848;
            
            // aapt resource value: 0x7f080081
            public const int emailInput = 2131230849;
            
            // aapt resource value: 0x7f080082
            public const int emailSite = 2131230850;
            
            // aapt resource value: 0x7f080083
            public const int emptyMessageHolder = 2131230851;
            
            // aapt resource value: 0x7f080084
            public const int emptyOrderRow = 2131230852;
            
            // aapt resource value: 0x7f080085
            public const int enquiryButton = 2131230853;
            
            // aapt resource value: 0x7f080086
            public const int expiryRow = 2131230854;
            
            // aapt resource value: 0x7f080087
            public const int extendhire_btn = 2131230855;
            
            // aapt resource value: 0x7f080088
            public const int facebook_login = 2131230856;
            
            // aapt resource value: 0x7f080089
            public const int fenvovex_login = 2131230857;
            
            // aapt resource value: 0x7f08008a
            public const int filterText = 2131230858;
            
            // aapt resource value: 0x7f08008b
            public const int footerMenuView = 2131230859;
            
            // aapt resource value: 0x7f08008c
            public const int fuelconsumptionRow = 2131230860;
            
            // aapt resource value: 0x7f08008d
            public const int fuelGauge = 2131230861;
            
            // aapt resource value: 0x7f08008e
            public const int fuelgaugeRow = 2131230862;
            
            // aapt resource value: 0x7f08008f
            public const int fuelresponsibilityRow = 2131230863;
            
            // aapt resource value: 0x7f080090
            public const int fuelRow = 2131230864;
            
            // aapt resource value: 0x7f080091
            public const int fuelStateData = 2131230865;
            
            // aapt resource value: 0x7f080092
            public const int gifLoader = 2131230866;
            
            // aapt resource value: 0x7f080093
            public const int google_login = 2131230867;
            
            // aapt resource value: 0x7f080094
            public const int gridLayoutChangeCustomer = 2131230868;
            
            // aapt resource value: 0x7f080095
            public const int gridLayoutMyDetails = 2131230869;
            
            // aapt resource value: 0x7f080096
            public const int gridLayoutMySites = 2131230870;
            
            // aapt resource value: 0x7f080097
            public const int hidden_text = 2131230871;
            
            // aapt resource value: 0x7f080098
            public const int image_relative_Layout = 2131230872;
            
            // aapt resource value: 0x7f080099
            public const int imageView1 = 2131230873;
            
            // aapt resource value: 0x7f08009a
            public const int imageview_list_view_menu_item = 2131230874;
            
            // aapt resource value: 0x7f08009b
            public const int industry_TextView = 2131230875;
            
            // aapt resource value: 0x7f08009c
            public const int innerLL = 2131230876;
            
            // aapt resource value: 0x7f08009d
            public const int InputPowerField = 2131230877;
            
            // aapt resource value: 0x7f08009e
            public const int InputVoltageField = 2131230878;
            
            // aapt resource value: 0x7f0800a0
            public const int jtextView = 2131230880;
            
            // aapt resource value: 0x7f0800a1
            public const int last_updated = 2131230881;
            
            // aapt resource value: 0x7f0800a2
            public const int linear_nav = 2131230882;
            
            // aapt resource value: 0x7f0800a3
            public const int linearLayoutStatusContainer = 2131230883;
            
            // aapt resource value: 0x7f0800a4
            public const int list = 2131230884;
            
            // aapt resource value: 0x7f0800a5
            public const int list_discover = 2131230885;
            
            // aapt resource value: 0x7f0800a6
            public const int listSiteAssets = 2131230886;
            
            // aapt resource value: 0x7f0800a7
            public const int listview_main = 2131230887;
            
            // aapt resource value: 0x7f0800a8
            public const int listViewSites = 2131230888;
            
            // aapt resource value: 0x7f0800a9
            public const int ltextView = 2131230889;
            
            // aapt resource value: 0x7f0800aa
            public const int machineFilter = 2131230890;
            
            // aapt resource value: 0x7f0800ab
            public const int mainLabel = 2131230891;
            
            // aapt resource value: 0x7f0800ac
            public const int MainNav = 2131230892;
            
            // aapt resource value: 0x7f0800ad
            public const int mainPageMenu = 2131230893;
            
            // aapt resource value: 0x7f0800ae
            public const int map = 2131230894;
            
            // aapt resource value: 0x7f0800af
            public const int map_me = 2131230895;
            
            // aapt resource value: 0x7f0800b0
            public const int mapMarker = 2131230896;
            
            // aapt resource value: 0x7f0800b1
            public const int maps_view = 2131230897;
            
            // aapt resource value: 0x7f0800b2
            public const int mapViewLink = 2131230898;
            
            // aapt resource value: 0x7f0800b3
            public const int marker_sub = 2131230899;
            
            // aapt resource value: 0x7f0800b4
            public const int marker_title = 2131230900;
            
            // aapt resource value: 0x7f0800b5
            public const int memberNavAccountButton = 2131230901;
            
            // aapt resource value: 0x7f0800b6
            public const int memberNavAssetsButton = 2131230902;
            
            // aapt resource value: 0x7f0800b7
            public const int memberNavDiscoverButton = 2131230903;
            
            // aapt resource value: 0x7f0800b8
            public const int memberNavNotificationsButton = 2131230904;
            
            // aapt resource value: 0x7f0800b9
            public const int messageSite = 2131230905;
            
            // aapt resource value: 0x7f0800ba
            public const int messageText = 2131230906;
            
            // aapt resource value: 0x7f0800bb
            public const int microsoft_login = 2131230907;
            
            // aapt resource value: 0x7f0800bc
            public const int myAssetSiteList = 2131230908;
            
            // aapt resource value: 0x7f0800bd
            public const int myAssetSiteRefreshLayout = 2131230909;
            
            // aapt resource value: 0x7f0800be
            public const int myAssetsList = 2131230910;
            
            // aapt resource value: 0x7f0800bf
            public const int name = 2131230911;
            
            // aapt resource value: 0x7f0800c0
            public const int nameInput = 2131230912;
            
            // aapt resource value: 0x7f0800c1
            public const int navBackText = 2131230913;
            
            // aapt resource value: 0x7f0800c2
            public const int navigationCenterText = 2131230914;
            
            // aapt resource value: 0x7f0800c3
            public const int NavigationLayout = 2131230915;
            
            // aapt resource value: 0x7f0800c4
            public const int navLayout = 2131230916;
            
            // aapt resource value: 0x7f0800c5
            public const int navMenu = 2131230917;
            
            // aapt resource value: 0x7f0800c6
            public const int navView = 2131230918;
            
            // aapt resource value: 0x7f0800c7
            public const int newLeftButton = 2131230919;
            
            // aapt resource value: 0x7f0800c8
            public const int newRightButton = 2131230920;
            
            // aapt resource value: 0x7f0800c9
            public const int nextStep = 2131230921;
            
            // aapt resource value: 0x7f0800ca
            public const int noContacts = 2131230922;
            
            // aapt resource value: 0x7f0800cb
            public const int notificationAssetDetailText = 2131230923;
            
            // aapt resource value: 0x7f0800cc
            public const int notificationContentText = 2131230924;
            
            // aapt resource value: 0x7f0800cd
            public const int notificationTimestampText = 2131230925;
            
            // aapt resource value: 0x7f0800ce
            public const int notificationTitleText = 2131230926;
            
            // aapt resource value: 0x7f0800cf
            public const int nullDatatable = 2131230927;
            
            // aapt resource value: 0x7f0800d0
            public const int offhire_btn = 2131230928;
            
            // aapt resource value: 0x7f0800d1
            public const int OutputCalculation = 2131230929;
            
            // aapt resource value: 0x7f0800d2
            public const int OutputDescription = 2131230930;
            
            // aapt resource value: 0x7f0800d3
            public const int outputRequiredkva1 = 2131230931;
            
            // aapt resource value: 0x7f0800d4
            public const int outputRequiredkva2 = 2131230932;
            
            // aapt resource value: 0x7f0800d5
            public const int outputRequiredkva3 = 2131230933;
            
            // aapt resource value: 0x7f0800d6
            public const int outputRequiredkW1 = 2131230934;
            
            // aapt resource value: 0x7f0800d7
            public const int outputRequiredkW2 = 2131230935;
            
            // aapt resource value: 0x7f0800d8
            public const int outputRequiredkW3 = 2131230936;
            
            // aapt resource value: 0x7f0800d9
            public const int pastperformance_important_other_description = 2131230937;
            
            // aapt resource value: 0x7f0800da
            public const int pastperformance_important_other_industry = 2131230938;
            
            // aapt resource value: 0x7f0800db
            public const int pastperformance_important_other_title = 2131230939;
            
            // aapt resource value: 0x7f0800dc
            public const int pastperformance_important_related_layout = 2131230940;
            
            // aapt resource value: 0x7f0800dd
            public const int pastperformance_important_row = 2131230941;
            
            // aapt resource value: 0x7f0800de
            public const int pc_view_tabs = 2131230942;
            
            // aapt resource value: 0x7f0800df
            public const int pc_view_viewpager = 2131230943;
            
            // aapt resource value: 0x7f0800e0
            public const int PhaseButtonSelectPhase1 = 2131230944;
            
            // aapt resource value: 0x7f0800e1
            public const int PhaseButtonSelectPhase3 = 2131230945;
            
            // aapt resource value: 0x7f0800e2
            public const int PlantNumber = 2131230946;
            
            // aapt resource value: 0x7f0800e3
            public const int plantNumberText = 2131230947;
            
            // aapt resource value: 0x7f0800e4
            public const int PowerButtonSelectkVa = 2131230948;
            
            // aapt resource value: 0x7f0800e5
            public const int PowerButtonSelectkW = 2131230949;
            
            // aapt resource value: 0x7f0800e6
            public const int preview_discover_action_bar_container_tablet_landscape = 2131230950;
            
            // aapt resource value: 0x7f0800e7
            public const int productLineText = 2131230951;
            
            // aapt resource value: 0x7f0800e8
            public const int progressBar = 2131230952;
            
            // aapt resource value: 0x7f0800e9
            public const int progressBarFuel = 2131230953;
            
            // aapt resource value: 0x7f0800ea
            public const int qrCodeButton = 2131230954;
            
            // aapt resource value: 0x7f0800eb
            public const int quantities_fuelDensity_holder = 2131230955;
            
            // aapt resource value: 0x7f0800ec
            public const int quantities_lhv_holder = 2131230956;
            
            // aapt resource value: 0x7f0800ed
            public const int reasonchosen_TextView = 2131230957;
            
            // aapt resource value: 0x7f0800ee
            public const int receiveAllSitesSwitch = 2131230958;
            
            // aapt resource value: 0x7f0800ef
            public const int RecipientNameTextBox = 2131230959;
            
            // aapt resource value: 0x7f0800f0
            public const int recipientsEmailLabel = 2131230960;
            
            // aapt resource value: 0x7f0800f1
            public const int recipientsNameLabel = 2131230961;
            
            // aapt resource value: 0x7f0800f2
            public const int requestCallback = 2131230962;
            
            // aapt resource value: 0x7f0800f3
            public const int requestfuel_btn = 2131230963;
            
            // aapt resource value: 0x7f0800f4
            public const int requestFuelRow = 2131230964;
            
            // aapt resource value: 0x7f0800f5
            public const int requestHire = 2131230965;
            
            // aapt resource value: 0x7f0800f6
            public const int rightLabel = 2131230966;
            
            // aapt resource value: 0x7f0800f7
            public const int roleInput = 2131230967;
            
            // aapt resource value: 0x7f0800f8
            public const int rowlayout = 2131230968;
            
            // aapt resource value: 0x7f0800f9
            public const int runStateData = 2131230969;
            
            // aapt resource value: 0x7f0800fa
            public const int search_item = 2131230970;
            
            // aapt resource value: 0x7f0800fb
            public const int search_user_listview = 2131230971;
            
            // aapt resource value: 0x7f0800fc
            public const int SearchButton = 2131230972;
            
            // aapt resource value: 0x7f0800fd
            public const int SearchInput = 2131230973;
            
            // aapt resource value: 0x7f0800fe
            public const int send_invite = 2131230974;
            
            // aapt resource value: 0x7f0800ff
            public const int simpleSwitch = 2131230975;
            
            // aapt resource value: 0x7f080100
            public const int siteItemName = 2131230976;
            
            // aapt resource value: 0x7f080101
            public const int sitenameEdit = 2131230977;
            
            // aapt resource value: 0x7f080102
            public const int sitenameInput = 2131230978;
            
            // aapt resource value: 0x7f080103
            public const int SiteSearchList = 2131230979;
            
            // aapt resource value: 0x7f080104
            public const int siteSwitch = 2131230980;
            
            // aapt resource value: 0x7f080105
            public const int siteTitle = 2131230981;
            
            // aapt resource value: 0x7f080106
            public const int situation_TextView = 2131230982;
            
            // aapt resource value: 0x7f080107
            public const int SizeButtonAddInputField = 2131230983;
            
            // aapt resource value: 0x7f080108
            public const int SizeButtonRequestQuote1 = 2131230984;
            
            // aapt resource value: 0x7f080109
            public const int sizeButtonStartMethodDOL = 2131230985;
            
            // aapt resource value: 0x7f08010a
            public const int sizeButtonStartMethodStarDelta = 2131230986;
            
            // aapt resource value: 0x7f08010b
            public const int sizeHolderStartMethodDOL = 2131230987;
            
            // aapt resource value: 0x7f08010c
            public const int sizeHolderStartMethodStarDelta = 2131230988;
            
            // aapt resource value: 0x7f08010d
            public const int sizeInputDeleteButton = 2131230989;
            
            // aapt resource value: 0x7f08010e
            public const int sizeInputHPField = 2131230990;
            
            // aapt resource value: 0x7f08010f
            public const int SizeTableInputs = 2131230991;
            
            // aapt resource value: 0x7f080110
            public const int solution_TextView = 2131230992;
            
            // aapt resource value: 0x7f080111
            public const int spinner_export_text = 2131230993;
            
            // aapt resource value: 0x7f080112
            public const int spinner_industry_count = 2131230994;
            
            // aapt resource value: 0x7f080113
            public const int spinner_industry_image = 2131230995;
            
            // aapt resource value: 0x7f080114
            public const int spinner_industry_text = 2131230996;
            
            // aapt resource value: 0x7f080115
            public const int spinner_menu = 2131230997;
            
            // aapt resource value: 0x7f080116
            public const int spinnerNotificationSetting = 2131230998;
            
            // aapt resource value: 0x7f080117
            public const int spinnerUnitOfMeasurement = 2131230999;
            
            // aapt resource value: 0x7f080118
            public const int Status = 2131231000;
            
            // aapt resource value: 0x7f080119
            public const int step1Holder = 2131231001;
            
            // aapt resource value: 0x7f08011a
            public const int step2Holder = 2131231002;
            
            // aapt resource value: 0x7f08011b
            public const int step3Holder = 2131231003;
            
            // aapt resource value: 0x7f08011c
            public const int step4Holder = 2131231004;
            
            // aapt resource value: 0x7f08011d
            public const int subLabel = 2131231005;
            
            // aapt resource value: 0x7f08011e
            public const int swipeRefreshBucket = 2131231006;
            
            // aapt resource value: 0x7f08011f
            public const int switchReceiveAllSites = 2131231007;
            
            // aapt resource value: 0x7f080120
            public const int switchReceiveNotifications = 2131231008;
            
            // aapt resource value: 0x7f080121
            public const int tableRowStarter = 2131231009;
            
            // aapt resource value: 0x7f080122
            public const int telephoneInput = 2131231010;
            
            // aapt resource value: 0x7f080123
            public const int textAddressServiceCentre = 2131231011;
            
            // aapt resource value: 0x7f080124
            public const int textBusinessNameServiceCentre = 2131231012;
            
            // aapt resource value: 0x7f080125
            public const int textCloseServiceCentre = 2131231013;
            
            // aapt resource value: 0x7f080126
            public const int textFaxServiceCentre = 2131231014;
            
            // aapt resource value: 0x7f080127
            public const int textInputContactEmail = 2131231015;
            
            // aapt resource value: 0x7f080128
            public const int textInputContactName = 2131231016;
            
            // aapt resource value: 0x7f080129
            public const int textInputFeedbackComment = 2131231017;
            
            // aapt resource value: 0x7f08012a
            public const int textLabel1 = 2131231018;
            
            // aapt resource value: 0x7f08012b
            public const int textPhoneServiceCentre = 2131231019;
            
            // aapt resource value: 0x7f08012c
            public const int textUrlServiceCentre = 2131231020;
            
            // aapt resource value: 0x7f08012d
            public const int textview_list_view_menu_item_secondary_text = 2131231021;
            
            // aapt resource value: 0x7f08012e
            public const int textview_list_view_menu_item_text = 2131231022;
            
            // aapt resource value: 0x7f08012f
            public const int title_TextView = 2131231023;
            
            // aapt resource value: 0x7f080130
            public const int ttextView = 2131231024;
            
            // aapt resource value: 0x7f080131
            public const int twitter_login = 2131231025;
            
            // aapt resource value: 0x7f080132
            public const int txtComment = 2131231026;
            
            // aapt resource value: 0x7f080133
            public const int txtSiteName = 2131231027;
            
            // aapt resource value: 0x7f080134
            public const int unreadIndicator = 2131231028;
            
            // aapt resource value: 0x7f080135
            public const int variableType = 2131231029;
            
            // aapt resource value: 0x7f080136
            public const int viewMapLink = 2131231030;
            
            // aapt resource value: 0x7f080137
            public const int web_panel = 2131231031;
            
            // aapt resource value: 0x7f080138
            public const int webview = 2131231032;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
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
            
            // aapt resource value: 0x7f0b0082
            public const int contact_splash = 2131427458;
            
            // aapt resource value: 0x7f0b0083
            public const int CustomAlert = 2131427459;
            
            // aapt resource value: 0x7f0b0084
            public const int EnquiryActionLayout = 2131427460;
            
            // aapt resource value: 0x7f0b0085
            public const int ServiceCentres_Action_Alert = 2131427461;
            
            // aapt resource value: 0x7f0b0086
            public const int SiteContactRow = 2131427462;
            
            // aapt resource value: 0x7f0b0087
            public const int SiteNotificationAdapterLayout = 2131427463;
            
            // aapt resource value: 0x7f0b0088
            public const int spinner_export = 2131427464;
            
            // aapt resource value: 0x7f0b0089
            public const int SpinnerMetric = 2131427465;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Mipmap {
            
            // aapt resource value: 0x7f0c0000
            public const int Icon = 2131492864;
            
            // aapt resource value: 0x7f0c0001
            public const int ic_cancel_x_48x48 = 2131492865;
            
            // aapt resource value: 0x7f0c0002
            public const int ic_ok_checkbox_icon_48x48 = 2131492866;
            
            // aapt resource value: 0x7f0c0003
            public const int ic_remove_icon_interface_48x48 = 2131492867;
            
            // aapt resource value: 0x7f0c0004
            public const int ic_resend_icon_48x48 = 2131492868;
            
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
            
            // aapt resource value: 0x7f0d0173
            public const int accountTitle = 2131558771;
            
            // aapt resource value: 0x7f0d0174
            public const int action_save = 2131558772;
            
            // aapt resource value: 0x7f0d0175
            public const int assetDetailMyAccountTitle = 2131558773;
            
            // aapt resource value: 0x7f0d0176
            public const int assetHeading = 2131558774;
            
            // aapt resource value: 0x7f0d0177
            public const int assetOVerview_Alias = 2131558775;
            
            // aapt resource value: 0x7f0d0178
            public const int assetOVerview_edit = 2131558776;
            
            // aapt resource value: 0x7f0d0179
            public const int assetOverview_save = 2131558777;
            
            // aapt resource value: 0x7f0d017a
            public const int back_to_my_assets = 2131558778;
            
            // aapt resource value: 0x7f0d017b
            public const int button_edit = 2131558779;
            
            // aapt resource value: 0x7f0d017c
            public const int cancelText = 2131558780;
            
            // aapt resource value: 0x7f0d017d
            public const int convert_title_hp_kva = 2131558781;
            
            // aapt resource value: 0x7f0d017e
            public const int convert_title_hp_kw = 2131558782;
            
            // aapt resource value: 0x7f0d017f
            public const int convert_title_kva_kw_p1 = 2131558783;
            
            // aapt resource value: 0x7f0d0180
            public const int convert_title_kva_kw_p1_yr = 2131558784;
            
            // aapt resource value: 0x7f0d0181
            public const int convert_title_kva_p1 = 2131558785;
            
            // aapt resource value: 0x7f0d0182
            public const int convert_title_kva_p3 = 2131558786;
            
            // aapt resource value: 0x7f0d0183
            public const int convert_title_kw_kva_p1 = 2131558787;
            
            // aapt resource value: 0x7f0d0184
            public const int convert_title_kw_kva_p1_yr = 2131558788;
            
            // aapt resource value: 0x7f0d0185
            public const int convert_title_kw_kva_p3 = 2131558789;
            
            // aapt resource value: 0x7f0d0186
            public const int doneOptionText = 2131558790;
            
            // aapt resource value: 0x7f0d0187
            public const int EnquireEmailSubject = 2131558791;
            
            // aapt resource value: 0x7f0d0188
            public const int EnquireToastPasteText = 2131558792;
            
            // aapt resource value: 0x7f0d0189
            public const int EnquireToastThanks = 2131558793;
            
            // aapt resource value: 0x7f0d018a
            public const int EnquireToastTryAgain = 2131558794;
            
            // aapt resource value: 0x7f0d018b
            public const int enquiry_err_incompletesettings = 2131558795;
            
            // aapt resource value: 0x7f0d018c
            public const int enquiry_err_senderror = 2131558796;
            
            // aapt resource value: 0x7f0d018d
            public const int enquiry_ok = 2131558797;
            
            // aapt resource value: 0x7f0d018e
            public const int failedMessage = 2131558798;
            
            // aapt resource value: 0x7f0d018f
            public const int fullPreferenceMessage = 2131558799;
            
            // aapt resource value: 0x7f0d0190
            public const int how_we_can_help = 2131558800;
            
            // aapt resource value: 0x7f0d0191
            public const int lbl_edit_alias = 2131558801;
            
            // aapt resource value: 0x7f0d0192
            public const int lbl_edit_aliasSave = 2131558802;
            
            // aapt resource value: 0x7f0d0193
            public const int lbl_internalFuelLevel = 2131558803;
            
            // aapt resource value: 0x7f0d0194
            public const int maintitle_convert = 2131558804;
            
            // aapt resource value: 0x7f0d0195
            public const int Menutitle_close = 2131558805;
            
            // aapt resource value: 0x7f0d0196
            public const int Menutitle_discover = 2131558806;
            
            // aapt resource value: 0x7f0d0197
            public const int myaccountTitle = 2131558807;
            
            // aapt resource value: 0x7f0d0198
            public const int MySites_TitleHelp = 2131558808;
            
            // aapt resource value: 0x7f0d0199
            public const int okText = 2131558809;
            
            // aapt resource value: 0x7f0d019a
            public const int sendMessage = 2131558810;
            
            // aapt resource value: 0x7f0d019b
            public const int serverError = 2131558811;
            
            // aapt resource value: 0x7f0d019c
            public const int setup = 2131558812;
            
            // aapt resource value: 0x7f0d019d
            public const int size_error_motor = 2131558813;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
