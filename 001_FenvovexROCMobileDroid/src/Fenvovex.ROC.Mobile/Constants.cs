/*
 * Holds app-wide settings that the rest of the app reads: service endpoints and request header
 * names, public key pin values, notification defaults, map annotation sizes, contact details,
 * store links, fuel volume conversion factors, and enquiry codes with their display titles. Every
 * member except GCM_PACKAGE_NAME is a mutable static field rather than a constant. Any code can
 * therefore reassign one at runtime, and every later reader sees the new value.
 */
using System;

namespace Fenvovex.ROC.Mobile
{
    public static class Constants
    {
        /// <summary>
        /// This is the only compile-time constant here. Its value is copied into calling assemblies
        /// at build time, so changing it means rebuilding every assembly that uses it.
        /// </summary>
        public const string GCM_PACKAGE_NAME = "<gcm-sender-id>";

        public static string API_SERVICE_URL = "https://api.example";
        public static string FENVOVEX_AUTH_URL = "https://auth.example/oauth";
        public static string FENVOVEX_REG_API_URL = "https://auth.example/api";
        public static string API_URL = "https://api.example/api";
        public static int API_REQUEST_TIMEOUT_SECONDS = 60;
        public static string APP_ID = "ARMMobile";
        /// <summary>
        /// Two hex-encoded public keys are kept side by side. Both strings must stay exact, because
        /// changing a single character describes a different key.
        /// </summary>
        public static string PINNED_PUBLIC_KEY = "3082010A0282010100B01836AC6A276F32F4CC78AC592ED96F0F390C623B2B6DEA0BB563626822BA4E931BBDC56EB908A39EE48BD3CA5410DFA70B4A24079ACB83569D57B0DCC565C6818CE240262174BFC9603C296676C257FE96BC4F6DFEC7E9E9735E0A69821F54C1A74C80F1020458D7D9F605294E2301AC912C90DDD29CDC9A63A4102A5154CA989CE68BCDBF2C5999E7416B842A2034C06E7EB4E5938AAF4CEAE9A028792EF4CB7DD305060CC18F3E9BB81B745FE9A1D25B6ED5BF5F4904D6909FAF36461B8CAF3745F510EEF1562BC9F283779740A97F8B52376F58B57321A8B0FE69D3D4C9CDD4F70B50DCC3B63858D1CB6E9A4646806B73FC25038A2B8F77EA78571F125F0203010001";
        public static string PINNED_PUBLIC_KEY_NEW = "3082010A028201010099513865478583F871FC0A7F5CF922115A04060B6A1326FA5AABDEB70B030D720C9A6A38E5F278666D4EFE700EBD99C926A1CE673D305DD9965D4C817391FB5C99BE8E5F91E3E9729F18BFB4E366FFD5A1E2103927013473E589715D396A69326C8862A6CD46F9C7EEC8D4AC733F7B86996B462585B5847A6F09CA43D21F20022E0A75031F9A060B6DF3FBF59CA51CE4D21B25597410E59080C8C09F86C79EDCB2BAA833E49997716BBE4D2C1E09240D18D5BCF94DB9F30BFA13BA33C60F3548CFDF8C6A358A93B2E95ACA0815992A64A5BCEC7F73FB19B2CEC3B51DA0141B1D54AE8A7A50C71EF9E69697C8F52B3A676A3D2C3337252B5827FE75CAA5792CBB0203010001";
        public static string API_ZUMO_VERSION_KEY = "ZUMO-API-VERSION";
        public static string API_ZUMO_VERSION_VALUE = "2.0.0";
        public static string API_AUTHORIZATION = "Authorization";
        public static string API_CUSTOMER = "FENVOVEX_CUSTOMER";
        public static string API_HUB_PATH = "ROCNotifications";
        public static string API_HUB_CONN_STRING = 
            "Endpoint=sb://<namespace>.servicebus.windows.net/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=<shared-access-key>";
        public static int NOTIFICATION_DEFAULT_DATE_MAX_VALUE = 30;
        public static int SITE_DETAILS_CONTACT_LENGTH = 25;

        /// <summary>
        /// UserPreferences.Load uses this as the day count when no notificationsNumberOfDays value
        /// is stored, so a fresh install starts at 15.
        /// </summary>
        public static int  NOTIFICATION_DEFAULT_DATE_FIXED = 15;

        //Azure Mobile Engagement
        public static String AZURE_MOBILE_ENGAGEMENT_CONNECTION_STRING = "Endpoint=<app-name>.device.mobileengagement.windows.net;SdkKey=<sdk-key>;AppId=<app-id>";
        public static String AZURE_MOBILE_ENGAGEMENT_CONNECTION_STRING_DROID = "";

        public static int Annotation_Pin_Width = 240;
        public static int Annotation_Pin_Height = 240;

        public static int Annotation_Callout_Width = 280;
        public static int Annotation_Callout_Height = 100;
        public static int Annotation_Callout_Offset_X = 122;
        public static int Annotation_Callout_Offset_Y = 78;

        /// <summary>
        /// Despite the name, UserInfo and UserPreferences use this as their SharedPreferences file
        /// name. Renaming it makes every stored login value and preference read back as its
        /// default.
        /// </summary>
        public static string android_keystore_name = "Fenvovex_Remote_Monitoring";
        public static string Contact_Email = "contact@company.example";
        public static string Contact_Telephone = "+1.555.010.0100";

        public static string App_Store_Url = "https://itunes.apple.com/gb/app/remote-monitoring/id<app-store-id>?mt=8";
        public static string Android_App_Store_Url = "https://play.google.com/store/apps/details?id=com.fenvovex.roc.mobile.droid&reviewId=0";

        /// <summary>
        /// Multiply a litre amount by this factor. For example, 100 litres × 0.26417205235818 gives
        /// about 26.42 US gallons. As a decimal, it keeps all the written digits.
        /// </summary>
        public static decimal Conversion_Litres_to_UsGallon = 0.26417205235818m;
        /// <summary>
        /// Used the same way for imperial gallons: 100 litres gives 21.9969248299, about 22.00
        /// imperial gallons.
        /// </summary>
        public static decimal Conversion_Litres_to_ImperialGallon = 0.219969248299m;

        /// <summary>
        /// Machine codes for the enquiry types. Each code has a display title below with the same
        /// name plus _TITLE, so adding a type needs both fields.
        /// </summary>
        public static string ENQUIRY_GENERAL = "GENERAL";
        public static string ENQUIRY_EXTEND_HIRE = "EXTEND_HIRE";
        public static string ENQUIRY_OFF_HIRE = "OFF_HIRE";
        public static string ENQUIRY_REQUEST_FUEL = "REQUEST_FUEL";
        public static string ENQUIRY_CALLBACK = "CALLBACK";
        public static string ENQUIRY_NEW_HIRE = "NEW_HIRE";

        public static string ENQUIRY_GENERAL_TITLE = "General Enquiry";
        public static string ENQUIRY_EXTEND_HIRE_TITLE = "Extend Hire";
        public static string ENQUIRY_OFF_HIRE_TITLE = "Off Hire";
        public static string ENQUIRY_REQUEST_FUEL_TITLE = "Request Fuel";
        public static string ENQUIRY_CALLBACK_TITLE = "Call me back";
        public static string ENQUIRY_NEW_HIRE_TITLE = "Request a new hire";


        public static float BASE_HEIGHT = 667;
    }
}
