namespace TELSAFEN.Language {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der Option /str erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Lang_German {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Lang_German() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELSAFEN.Language.Lang_German", typeof(Lang_German).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string btn_alldefault_text {
            get {
                return ResourceManager.GetString("btn_alldefault_text", resourceCulture);
            }
        }
        
        public static string btn_apply_text {
            get {
                return ResourceManager.GetString("btn_apply_text", resourceCulture);
            }
        }
        
        public static string btn_cancel_text {
            get {
                return ResourceManager.GetString("btn_cancel_text", resourceCulture);
            }
        }
        
        public static string btn_ok_text {
            get {
                return ResourceManager.GetString("btn_ok_text", resourceCulture);
            }
        }
        
        public static string check_activate_text {
            get {
                return ResourceManager.GetString("check_activate_text", resourceCulture);
            }
        }
        
        public static string check_applist_text {
            get {
                return ResourceManager.GetString("check_applist_text", resourceCulture);
            }
        }
        
        public static string check_btn_func_text {
            get {
                return ResourceManager.GetString("check_btn_func_text", resourceCulture);
            }
        }
        
        public static string check_charmbar_text {
            get {
                return ResourceManager.GetString("check_charmbar_text", resourceCulture);
            }
        }
        
        public static string check_drag_text {
            get {
                return ResourceManager.GetString("check_drag_text", resourceCulture);
            }
        }
        
        public static string check_menubar_text {
            get {
                return ResourceManager.GetString("check_menubar_text", resourceCulture);
            }
        }
        
        public static string check_mouse_text {
            get {
                return ResourceManager.GetString("check_mouse_text", resourceCulture);
            }
        }
        
        public static string check_popup_text {
            get {
                return ResourceManager.GetString("check_popup_text", resourceCulture);
            }
        }
        
        public static string check_returndesk_text {
            get {
                return ResourceManager.GetString("check_returndesk_text", resourceCulture);
            }
        }
        
        public static string check_rotate_text {
            get {
                return ResourceManager.GetString("check_rotate_text", resourceCulture);
            }
        }
        
        public static string check_scroll_text {
            get {
                return ResourceManager.GetString("check_scroll_text", resourceCulture);
            }
        }
        
        public static string check_select_text {
            get {
                return ResourceManager.GetString("check_select_text", resourceCulture);
            }
        }
        
        public static string check_smart_text {
            get {
                return ResourceManager.GetString("check_smart_text", resourceCulture);
            }
        }
        
        public static string check_snapview_text {
            get {
                return ResourceManager.GetString("check_snapview_text", resourceCulture);
            }
        }
        
        public static string check_switchapp_text {
            get {
                return ResourceManager.GetString("check_switchapp_text", resourceCulture);
            }
        }
        
        public static string check_switchpage_text {
            get {
                return ResourceManager.GetString("check_switchpage_text", resourceCulture);
            }
        }
        
        public static string check_switchwnd_text {
            get {
                return ResourceManager.GetString("check_switchwnd_text", resourceCulture);
            }
        }
        
        public static string check_zoom_text {
            get {
                return ResourceManager.GetString("check_zoom_text", resourceCulture);
            }
        }
        
        public static string close_tip_text {
            get {
                return ResourceManager.GetString("close_tip_text", resourceCulture);
            }
        }
        
        public static string help_activate_text {
            get {
                return ResourceManager.GetString("help_activate_text", resourceCulture);
            }
        }
        
        public static string help_applist_text {
            get {
                return ResourceManager.GetString("help_applist_text", resourceCulture);
            }
        }
        
        public static string help_charmbar_text {
            get {
                return ResourceManager.GetString("help_charmbar_text", resourceCulture);
            }
        }
        
        public static string help_customize_text {
            get {
                return ResourceManager.GetString("help_customize_text", resourceCulture);
            }
        }
        
        public static string help_drag_text {
            get {
                return ResourceManager.GetString("help_drag_text", resourceCulture);
            }
        }
        
        public static string help_menubar_text {
            get {
                return ResourceManager.GetString("help_menubar_text", resourceCulture);
            }
        }
        
        public static string help_popup_text {
            get {
                return ResourceManager.GetString("help_popup_text", resourceCulture);
            }
        }
        
        public static string help_returndesk_text {
            get {
                return ResourceManager.GetString("help_returndesk_text", resourceCulture);
            }
        }
        
        public static string help_rotate_text {
            get {
                return ResourceManager.GetString("help_rotate_text", resourceCulture);
            }
        }
        
        public static string help_scroll_text {
            get {
                return ResourceManager.GetString("help_scroll_text", resourceCulture);
            }
        }
        
        public static string help_select_text {
            get {
                return ResourceManager.GetString("help_select_text", resourceCulture);
            }
        }
        
        public static string help_smart_text {
            get {
                return ResourceManager.GetString("help_smart_text", resourceCulture);
            }
        }
        
        public static string help_snapview_text {
            get {
                return ResourceManager.GetString("help_snapview_text", resourceCulture);
            }
        }
        
        public static string help_switchapp_text {
            get {
                return ResourceManager.GetString("help_switchapp_text", resourceCulture);
            }
        }
        
        public static string help_switchpage_text {
            get {
                return ResourceManager.GetString("help_switchpage_text", resourceCulture);
            }
        }
        
        public static string help_switchwnd_text {
            get {
                return ResourceManager.GetString("help_switchwnd_text", resourceCulture);
            }
        }
        
        public static string help_zoom_text {
            get {
                return ResourceManager.GetString("help_zoom_text", resourceCulture);
            }
        }
        
        public static string left_function_text {
            get {
                return ResourceManager.GetString("left_function_text", resourceCulture);
            }
        }
        
        public static string leftbtn_text {
            get {
                return ResourceManager.GetString("leftbtn_text", resourceCulture);
            }
        }
        
        public static string list1F_text {
            get {
                return ResourceManager.GetString("list1F_text", resourceCulture);
            }
        }
        
        public static string list2F_text {
            get {
                return ResourceManager.GetString("list2F_text", resourceCulture);
            }
        }
        
        public static string list3F_text {
            get {
                return ResourceManager.GetString("list3F_text", resourceCulture);
            }
        }
        
        public static string listMouseTip_text {
            get {
                return ResourceManager.GetString("listMouseTip_text", resourceCulture);
            }
        }
        
        public static string main_title_text {
            get {
                return ResourceManager.GetString("main_title_text", resourceCulture);
            }
        }
        
        public static string min_tip_text {
            get {
                return ResourceManager.GetString("min_tip_text", resourceCulture);
            }
        }
        
        public static string mode_customize_text {
            get {
                return ResourceManager.GetString("mode_customize_text", resourceCulture);
            }
        }
        
        public static string mode_insensitive_text {
            get {
                return ResourceManager.GetString("mode_insensitive_text", resourceCulture);
            }
        }
        
        public static string mode_recommend_text {
            get {
                return ResourceManager.GetString("mode_recommend_text", resourceCulture);
            }
        }
        
        public static string mode_sensitive_text {
            get {
                return ResourceManager.GetString("mode_sensitive_text", resourceCulture);
            }
        }
        
        public static string page_general_text {
            get {
                return ResourceManager.GetString("page_general_text", resourceCulture);
            }
        }
        
        public static string page_gesture_text {
            get {
                return ResourceManager.GetString("page_gesture_text", resourceCulture);
            }
        }
        
        public static string page_metro_text {
            get {
                return ResourceManager.GetString("page_metro_text", resourceCulture);
            }
        }
        
        public static string page_mouse_text {
            get {
                return ResourceManager.GetString("page_mouse_text", resourceCulture);
            }
        }
        
        public static string page_smart_text {
            get {
                return ResourceManager.GetString("page_smart_text", resourceCulture);
            }
        }
        
        public static string page_touchpad_text {
            get {
                return ResourceManager.GetString("page_touchpad_text", resourceCulture);
            }
        }
        
        public static string right_function_text {
            get {
                return ResourceManager.GetString("right_function_text", resourceCulture);
            }
        }
        
        public static string rightbtn_text {
            get {
                return ResourceManager.GetString("rightbtn_text", resourceCulture);
            }
        }
        
        public static string smartmode_title_text {
            get {
                return ResourceManager.GetString("smartmode_title_text", resourceCulture);
            }
        }
    }
}
