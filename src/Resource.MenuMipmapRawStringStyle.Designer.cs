#pragma warning disable 1591

namespace OudDozanNew {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public class Menu {
			public const int menu_main = 2131689472;
			
			public const int menue_language = 2131689473;
			
			public const int menuedit = 2131689474;
			
			public const int popup_lang = 2131689475;
			
			public const int popup_menu = 2131689476;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			
			  public const int ic_launcher = 2130903040;
			  public const int ic_launcher_foreground = 2130903041;
			  public const int ic_launcher_round = 2130903042;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			public const int true1 = 2131165184;
			
			public const int oudsound = 2131165185;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			
			public const int abc_action_bar_home_description = 2131230735;
			
			
			public const int abc_action_bar_up_description = 2131230736;
			
			
			public const int abc_action_menu_overflow_description = 2131230737;
			
			
			public const int abc_action_mode_done = 2131230738;
			
			
			public const int abc_activity_chooser_view_see_all = 2131230739;
			
			
			public const int abc_activitychooserview_choose_application = 2131230740;
			
			
			public const int abc_capital_off = 2131230741;
			
			
			public const int abc_capital_on = 2131230742;
			
			
			public const int abc_search_hint = 2131230743;
			
			
			public const int abc_searchview_description_clear = 2131230744;
			
			
			public const int abc_searchview_description_query = 2131230745;
			
			
			public const int abc_searchview_description_search = 2131230746;
			
			
			public const int abc_searchview_description_submit = 2131230747;
			
			
			public const int abc_searchview_description_voice = 2131230748;
			
			
			public const int abc_shareactionprovider_share_with = 2131230749;
			
			
			public const int abc_shareactionprovider_share_with_application = 2131230750;
			
			
			public const int abc_toolbar_collapse_description = 2131230751;
			
			
			public const int search_menu_title = 2131230752;
			
			
			public const int abc_font_family_body_1_material = 2131230753;
			
			
			public const int abc_font_family_body_2_material = 2131230754;
			
			
			public const int abc_font_family_button_material = 2131230755;
			
			
			public const int abc_font_family_caption_material = 2131230756;
			
			
			public const int abc_font_family_display_1_material = 2131230757;
			
			
			public const int abc_font_family_display_2_material = 2131230758;
			
			
			public const int abc_font_family_display_3_material = 2131230759;
			
			
			public const int abc_font_family_display_4_material = 2131230760;
			
			
			public const int abc_font_family_headline_material = 2131230761;
			
			
			public const int abc_font_family_menu_material = 2131230762;
			
			
			public const int abc_font_family_subhead_material = 2131230763;
			
			
			public const int abc_font_family_title_material = 2131230764;
			
			
			public const int appbar_scrolling_view_behavior = 2131230765;
			
			
			public const int bottom_sheet_behavior = 2131230766;
			
			
			public const int character_counter_pattern = 2131230767;
			
			
			public const int password_toggle_content_description = 2131230768;
			
			
			public const int path_password_eye = 2131230769;
			
			
			public const int path_password_eye_mask_strike_through = 2131230770;
			
			
			public const int path_password_eye_mask_visible = 2131230771;
			
			
			public const int path_password_strike_through = 2131230772;
			
			
			public const int status_bar_notification_info_overflow = 2131230773;
			
			
			public const int app_name = 2131230774;
			
			
			public const int library_name = 2131230775;
			
			
			public const int action_settings = 2131230776;
			
			
			public const int perfect = 2131230777;
			
			
			public const int good = 2131230778;
			
			
			public const int notgood = 2131230779;
			
			
			public const int noSound = 2131230780;
			
			
			public const int rec = 2131230781;
			
			
			public const int Auto = 2131230782;
			
			
			public const int Manual = 2131230783;
			
			
			public const int mode1 = 2131230784;
			
			
			public const int mode2 = 2131230785;
			
			
			public const int txtConcertLarge = 2131230786;
			
			
			public const int Default440 = 2131230787;
			
			
			public const int txtNotetTypeLarge = 2131230788;
			
			
			public const int txtLangLarge = 2131230789;
			
			
			public const int OK = 2131230790;
			
			
			public const int Cancel = 2131230791;
			
			
			public const int VailedNumber = 2131230792;
			
			
			public const int permesion = 2131230793;
			
			
			public const int sen1 = 2131230794;
			
			
			public const int sen2 = 2131230795;
			
			
			public const int sen3 = 2131230796;
			
			
			public const int sen4 = 2131230797;
			
			
			public const int sen5 = 2131230798;
			
			
			public const int sen6 = 2131230799;
			
			
			public const int sen7 = 2131230800;
			
			
			public const int sen8 = 2131230801;
			
			
			public const int sen9 = 2131230802;
			
			
			public const int english = 2131230803;
			
			
			public const int turkish = 2131230804;
			
			
			public const int spain = 2131230805;
			
			
			public const int arabic = 2131230806;
			
			
			public const int toturial = 2131230807;
			
			
			public const int starttoturial = 2131230808;
			
			
			public const int version = 2131230809;
			
			
			public const int Update = 2131230810;
			
			
			public const int update_message = 2131230811;
			
			
			public const int common_google_play_services_unknown_issue = 2131230727;
			
			
			public const int default_web_client_id = 2131230722;
			
			
			public const int fcm_fallback_notification_channel_label = 2131230734;
			
			
			public const int firebase_database_url = 2131230723;
			
			
			public const int gcm_defaultSenderId = 2131230720;
			
			
			public const int google_api_key = 2131230724;
			
			
			public const int google_app_id = 2131230721;
			
			
			public const int google_crash_reporting_api_key = 2131230725;
			
			
			public const int google_storage_bucket = 2131230726;
			
			
			public const int s1 = 2131230728;
			
			
			public const int s2 = 2131230729;
			
			
			public const int s3 = 2131230730;
			
			
			public const int s4 = 2131230731;
			
			
			public const int s5 = 2131230732;
			
			
			public const int s6 = 2131230733;
			
			
			public const int ARA = 2131230812;
			
			
			public const int ChangeConcertFreq = 2131230813;
			
			
			public const int ENG = 2131230814;
			
			
			public const int SPA = 2131230815;
			
			
			public const int Sure = 2131230816;
			
			
			public const int TUR = 2131230817;
			
			
			public const int ValidConcert = 2131230818;
			
			
			public const int ani = 2131230819;
			
			
			public const int auto = 2131230820;
			
			
			public const int err_permison = 2131230821;
			
			
			public const int man = 2131230822;
			
			
			public const int middle = 2131230823;
			
			
			public const int no = 2131230824;
			
			
			public const int num = 2131230825;
			
			
			public const int rec_txt = 2131230826;
			
			
			public const int sin = 2131230827;
			
			
			public const int sout = 2131230828;
			
			
			public const int sss = 2131230829;
			
			
			public const int upd_button = 2131230830;
			
			
			public const int upd_text = 2131230831;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			public const int AlertDialogTheme = 2131362185;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			public static int[] ActionBar = new int[] { };
			public static int[] ActionBarLayout = new int[] { };
			public static int[] ActionMenuItemView = new int[] { };
			public static int[] ActionMenuView = new int[] { };
			public static int[] ActionMode = new int[] { };
			public static int[] ActivityChooserView = new int[] { };
			public static int[] AlertDialog = new int[] { };
			public static int[] AppCompatImageView = new int[] { };
			public static int[] AppCompatSeekBar = new int[] { };
			public static int[] AppCompatTextHelper = new int[] { };
			public static int[] AppCompatTextView = new int[] { };
			public static int[] AppCompatTheme = new int[] { };
			public static int[] ButtonBarLayout = new int[] { };
			public static int[] ColorStateListItem = new int[] { };
			public static int[] CompoundButton = new int[] { };
			public static int[] DrawerArrowToggle = new int[] { };
			public static int[] FontFamily = new int[] { };
			public static int[] FontFamilyFont = new int[] { };
			public static int[] LinearLayoutCompat = new int[] { };
			public static int[] LinearLayoutCompat_Layout = new int[] { };
			public static int[] ListPopupWindow = new int[] { };
			public static int[] MenuGroup = new int[] { };
			public static int[] MenuItem = new int[] { };
			public static int[] MenuView = new int[] { };
			public static int[] PopupWindow = new int[] { };
			public static int[] PopupWindowBackgroundState = new int[] { };
			public static int[] RecycleListView = new int[] { };
			public static int[] SearchView = new int[] { };
			public static int[] Spinner = new int[] { };
			public static int[] SwitchCompat = new int[] { };
			public static int[] TextAppearance = new int[] { };
			public static int[] Toolbar = new int[] { };
			public static int[] View = new int[] { };
			public static int[] ViewBackgroundHelper = new int[] { };
			public static int[] ViewStubCompat = new int[] { };
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
