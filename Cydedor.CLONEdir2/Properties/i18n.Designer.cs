namespace Cydedor.CLONEdir2.Properties {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class i18n {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal i18n() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cydedor.CLONEdir2.Properties.i18n", typeof(i18n).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string msg_abovenormal {
            get {
                return ResourceManager.GetString("msg_abovenormal", resourceCulture);
            }
        }
        
        internal static string msg_activate {
            get {
                return ResourceManager.GetString("msg_activate", resourceCulture);
            }
        }
        
        internal static string msg_activateClonedir {
            get {
                return ResourceManager.GetString("msg_activateClonedir", resourceCulture);
            }
        }
        
        internal static string msg_applicationneedsrestart {
            get {
                return ResourceManager.GetString("msg_applicationneedsrestart", resourceCulture);
            }
        }
        
        internal static string msg_applicationneedsrestartcaption {
            get {
                return ResourceManager.GetString("msg_applicationneedsrestartcaption", resourceCulture);
            }
        }
        
        internal static string msg_belownormal {
            get {
                return ResourceManager.GetString("msg_belownormal", resourceCulture);
            }
        }
        
        internal static string msg_cannotactivatejob {
            get {
                return ResourceManager.GetString("msg_cannotactivatejob", resourceCulture);
            }
        }
        
        internal static string msg_choosemirrordirectory {
            get {
                return ResourceManager.GetString("msg_choosemirrordirectory", resourceCulture);
            }
        }
        
        internal static string msg_choosesourcedirectory {
            get {
                return ResourceManager.GetString("msg_choosesourcedirectory", resourceCulture);
            }
        }
        
        internal static string msg_copiedfiles {
            get {
                return ResourceManager.GetString("msg_copiedfiles", resourceCulture);
            }
        }
        
        internal static string msg_copyerror {
            get {
                return ResourceManager.GetString("msg_copyerror", resourceCulture);
            }
        }
        
        internal static string msg_deactivate {
            get {
                return ResourceManager.GetString("msg_deactivate", resourceCulture);
            }
        }
        
        internal static string msg_deactivateClonedir {
            get {
                return ResourceManager.GetString("msg_deactivateClonedir", resourceCulture);
            }
        }
        
        internal static string msg_deletejob {
            get {
                return ResourceManager.GetString("msg_deletejob", resourceCulture);
            }
        }
        
        internal static string msg_deletethisjob {
            get {
                return ResourceManager.GetString("msg_deletethisjob", resourceCulture);
            }
        }
        
        internal static string msg_differs {
            get {
                return ResourceManager.GetString("msg_differs", resourceCulture);
            }
        }
        
        internal static string msg_directoriesmirroredinbg {
            get {
                return ResourceManager.GetString("msg_directoriesmirroredinbg", resourceCulture);
            }
        }
        
        internal static string msg_exceptions {
            get {
                return ResourceManager.GetString("msg_exceptions", resourceCulture);
            }
        }
        
        internal static string msg_exit {
            get {
                return ResourceManager.GetString("msg_exit", resourceCulture);
            }
        }
        
        internal static string msg_exit_text {
            get {
                return ResourceManager.GetString("msg_exit_text", resourceCulture);
            }
        }
        
        internal static string msg_fieldmustntbeempty {
            get {
                return ResourceManager.GetString("msg_fieldmustntbeempty", resourceCulture);
            }
        }
        
        internal static string msg_high {
            get {
                return ResourceManager.GetString("msg_high", resourceCulture);
            }
        }
        
        internal static string msg_home {
            get {
                return ResourceManager.GetString("msg_home", resourceCulture);
            }
        }
        
        internal static string msg_immediateexecution {
            get {
                return ResourceManager.GetString("msg_immediateexecution", resourceCulture);
            }
        }
        
        internal static string msg_inactivenotification {
            get {
                return ResourceManager.GetString("msg_inactivenotification", resourceCulture);
            }
        }
        
        internal static string msg_incompletejob {
            get {
                return ResourceManager.GetString("msg_incompletejob", resourceCulture);
            }
        }
        
        internal static string msg_isactive {
            get {
                return ResourceManager.GetString("msg_isactive", resourceCulture);
            }
        }
        
        internal static string msg_isinactive {
            get {
                return ResourceManager.GetString("msg_isinactive", resourceCulture);
            }
        }
        
        internal static string msg_missingdirectory {
            get {
                return ResourceManager.GetString("msg_missingdirectory", resourceCulture);
            }
        }
        
        internal static string msg_newjob {
            get {
                return ResourceManager.GetString("msg_newjob", resourceCulture);
            }
        }
        
        internal static string msg_normal {
            get {
                return ResourceManager.GetString("msg_normal", resourceCulture);
            }
        }
        
        internal static string msg_notexecutedyet {
            get {
                return ResourceManager.GetString("msg_notexecutedyet", resourceCulture);
            }
        }
        
        internal static string msg_oclock {
            get {
                return ResourceManager.GetString("msg_oclock", resourceCulture);
            }
        }
        
        internal static string msg_outdated {
            get {
                return ResourceManager.GetString("msg_outdated", resourceCulture);
            }
        }
        
        internal static string msg_removearchive {
            get {
                return ResourceManager.GetString("msg_removearchive", resourceCulture);
            }
        }
        
        internal static string msg_removedfiles {
            get {
                return ResourceManager.GetString("msg_removedfiles", resourceCulture);
            }
        }
        
        internal static string msg_removefoldersfromarchive {
            get {
                return ResourceManager.GetString("msg_removefoldersfromarchive", resourceCulture);
            }
        }
        
        internal static string msg_restore {
            get {
                return ResourceManager.GetString("msg_restore", resourceCulture);
            }
        }
        
        internal static string msg_restored {
            get {
                return ResourceManager.GetString("msg_restored", resourceCulture);
            }
        }
        
        internal static string msg_resumejob {
            get {
                return ResourceManager.GetString("msg_resumejob", resourceCulture);
            }
        }
        
        internal static string msg_selectalldirs {
            get {
                return ResourceManager.GetString("msg_selectalldirs", resourceCulture);
            }
        }
        
        internal static string msg_settings {
            get {
                return ResourceManager.GetString("msg_settings", resourceCulture);
            }
        }
        
        internal static string msg_sourcemissing {
            get {
                return ResourceManager.GetString("msg_sourcemissing", resourceCulture);
            }
        }
        
        internal static string msg_statistics {
            get {
                return ResourceManager.GetString("msg_statistics", resourceCulture);
            }
        }
        
        internal static string msg_suspendjob {
            get {
                return ResourceManager.GetString("msg_suspendjob", resourceCulture);
            }
        }
        
        internal static string msg_syncronizenow {
            get {
                return ResourceManager.GetString("msg_syncronizenow", resourceCulture);
            }
        }
        
        internal static string msg_wantrestore {
            get {
                return ResourceManager.GetString("msg_wantrestore", resourceCulture);
            }
        }
    }
}
