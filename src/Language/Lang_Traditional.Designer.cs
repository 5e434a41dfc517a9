using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace TELSAFEN.Language
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	public class Lang_Traditional
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Lang_Traditional.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("TELSAFEN.Language.Lang_Traditional", typeof(Lang_Traditional).Assembly);
					Lang_Traditional.resourceMan = resourceManager;
				}
				return Lang_Traditional.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture
		{
			get
			{
				return Lang_Traditional.resourceCulture;
			}
			set
			{
				Lang_Traditional.resourceCulture = value;
			}
		}

		public static string btn_alldefault_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("btn_alldefault_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string btn_apply_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("btn_apply_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string btn_cancel_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("btn_cancel_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string btn_ok_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("btn_ok_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_activate_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_activate_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_applist_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_applist_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_btn_func_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_btn_func_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_charmbar_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_charmbar_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_drag_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_drag_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_menubar_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_menubar_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_mouse_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_mouse_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_popup_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_popup_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_returndesk_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_returndesk_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_rotate_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_rotate_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_scroll_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_scroll_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_select_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_select_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_smart_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_smart_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_snapview_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_snapview_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_switchapp_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_switchapp_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_switchpage_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_switchpage_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_switchwnd_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_switchwnd_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string check_zoom_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("check_zoom_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string close_tip_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("close_tip_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_activate_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_activate_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_applist_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_applist_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_charmbar_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_charmbar_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_customize_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_customize_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_drag_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_drag_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_menubar_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_menubar_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_popup_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_popup_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_returndesk_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_returndesk_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_rotate_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_rotate_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_scroll_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_scroll_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_select_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_select_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_smart_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_smart_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_snapview_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_snapview_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_switchapp_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_switchapp_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_switchpage_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_switchpage_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_switchwnd_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_switchwnd_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string help_zoom_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("help_zoom_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string left_function_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("left_function_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string leftbtn_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("leftbtn_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string list1F_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("list1F_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string list2F_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("list2F_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string list3F_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("list3F_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string listMouseTip_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("listMouseTip_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string main_title_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("main_title_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string min_tip_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("min_tip_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string mode_customize_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("mode_customize_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string mode_insensitive_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("mode_insensitive_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string mode_recommend_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("mode_recommend_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string mode_sensitive_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("mode_sensitive_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string page_general_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("page_general_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string page_gesture_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("page_gesture_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string page_metro_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("page_metro_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string page_mouse_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("page_mouse_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string page_smart_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("page_smart_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string page_touchpad_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("page_touchpad_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string right_function_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("right_function_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string rightbtn_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("rightbtn_text", Lang_Traditional.resourceCulture);
			}
		}

		public static string smartmode_title_text
		{
			get
			{
				return Lang_Traditional.ResourceManager.GetString("smartmode_title_text", Lang_Traditional.resourceCulture);
			}
		}

		internal Lang_Traditional()
		{
		}
	}
}
