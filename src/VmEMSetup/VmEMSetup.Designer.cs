namespace VmEMSetup {
    /// <summary>
    ///   Класс ресурса со строгой типификацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class VmEMSetup {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal VmEMSetup() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VmEMSetup.VmEMSetup", typeof(VmEMSetup).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типификацией.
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
        
        internal static string IDS_ACCOUNT_LOOKUP_FAILED {
            get {
                return ResourceManager.GetString("IDS_ACCOUNT_LOOKUP_FAILED", resourceCulture);
            }
        }
        
        internal static string IDS_DEBUGDIR_FAIL {
            get {
                return ResourceManager.GetString("IDS_DEBUGDIR_FAIL", resourceCulture);
            }
        }
        
        internal static string IDS_EMPTY_DB_NAME {
            get {
                return ResourceManager.GetString("IDS_EMPTY_DB_NAME", resourceCulture);
            }
        }
        
        internal static string IDS_EMPTY_SQL_NAME {
            get {
                return ResourceManager.GetString("IDS_EMPTY_SQL_NAME", resourceCulture);
            }
        }
        
        internal static string IDS_FOLDERBROWSEDIALOG_HEADER {
            get {
                return ResourceManager.GetString("IDS_FOLDERBROWSEDIALOG_HEADER", resourceCulture);
            }
        }
        
        internal static string IDS_INVALID_DB_NAME {
            get {
                return ResourceManager.GetString("IDS_INVALID_DB_NAME", resourceCulture);
            }
        }
        
        internal static string IDS_INVALID_PATH {
            get {
                return ResourceManager.GetString("IDS_INVALID_PATH", resourceCulture);
            }
        }
        
        internal static string IDS_MB_CAPTION {
            get {
                return ResourceManager.GetString("IDS_MB_CAPTION", resourceCulture);
            }
        }
        
        internal static string IDS_NETWORK_DRIVE {
            get {
                return ResourceManager.GetString("IDS_NETWORK_DRIVE", resourceCulture);
            }
        }
        
        internal static string IDS_SAME_PORTS {
            get {
                return ResourceManager.GetString("IDS_SAME_PORTS", resourceCulture);
            }
        }
    }
}
