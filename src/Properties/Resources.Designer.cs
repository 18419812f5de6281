namespace Launcher.Properties {
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化字串等等。
    /// </summary>
    // 這個類別是自動產生的，但您需要藉由修改 .ResX 檔加上或移除成員。
    // 若要新增或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 Visual Studio) 或執行 'resgen /str c#'。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   傳回這個類別快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Launcher.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是使用這個
        ///   強類型資源類別的所有資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap _3_KR {
            get {
                object obj = ResourceManager.GetObject("_3_KR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _3_TC {
            get {
                object obj = ResourceManager.GetObject("_3_TC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _6_KR {
            get {
                object obj = ResourceManager.GetObject("_6_KR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _6_TC {
            get {
                object obj = ResourceManager.GetObject("_6_TC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_001 {
            get {
                object obj = ResourceManager.GetObject("default_001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_002 {
            get {
                object obj = ResourceManager.GetObject("default_002", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_003 {
            get {
                object obj = ResourceManager.GetObject("default_003", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_004 {
            get {
                object obj = ResourceManager.GetObject("default_004", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_005 {
            get {
                object obj = ResourceManager.GetObject("default_005", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_006 {
            get {
                object obj = ResourceManager.GetObject("default_006", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_007 {
            get {
                object obj = ResourceManager.GetObject("default_007", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_008 {
            get {
                object obj = ResourceManager.GetObject("default_008", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_009 {
            get {
                object obj = ResourceManager.GetObject("default_009", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_010 {
            get {
                object obj = ResourceManager.GetObject("default_010", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_011 {
            get {
                object obj = ResourceManager.GetObject("default_011", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_012 {
            get {
                object obj = ResourceManager.GetObject("default_012", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_013 {
            get {
                object obj = ResourceManager.GetObject("default_013", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_014 {
            get {
                object obj = ResourceManager.GetObject("default_014", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_015 {
            get {
                object obj = ResourceManager.GetObject("default_015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_016 {
            get {
                object obj = ResourceManager.GetObject("default_016", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_017 {
            get {
                object obj = ResourceManager.GetObject("default_017", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_018 {
            get {
                object obj = ResourceManager.GetObject("default_018", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_019 {
            get {
                object obj = ResourceManager.GetObject("default_019", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_020 {
            get {
                object obj = ResourceManager.GetObject("default_020", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_021 {
            get {
                object obj = ResourceManager.GetObject("default_021", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap default_022 {
            get {
                object obj = ResourceManager.GetObject("default_022", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KR_kaizoudo {
            get {
                object obj = ResourceManager.GetObject("KR_kaizoudo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KR_shadow {
            get {
                object obj = ResourceManager.GetObject("KR_shadow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KR_ssao {
            get {
                object obj = ResourceManager.GetObject("KR_ssao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KR_ssr {
            get {
                object obj = ResourceManager.GetObject("KR_ssr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap KR_suicyoku {
            get {
                object obj = ResourceManager.GetObject("KR_suicyoku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TC_kaizoudo {
            get {
                object obj = ResourceManager.GetObject("TC_kaizoudo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TC_shadow {
            get {
                object obj = ResourceManager.GetObject("TC_shadow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TC_ssao {
            get {
                object obj = ResourceManager.GetObject("TC_ssao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TC_ssr {
            get {
                object obj = ResourceManager.GetObject("TC_ssr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TC_suicyoku {
            get {
                object obj = ResourceManager.GetObject("TC_suicyoku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
