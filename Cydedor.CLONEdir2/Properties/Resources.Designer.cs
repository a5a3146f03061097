namespace Cydedor.CLONEdir2.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Cydedor.CLONEdir2.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Icon cd2_busy0 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy0")));
            }
        }
        
        internal static System.Drawing.Icon cd2_busy1 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy1")));
            }
        }
        
        internal static System.Drawing.Icon cd2_busy2 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy2")));
            }
        }
        
        internal static System.Drawing.Icon cd2_busy3 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy3")));
            }
        }
        
        internal static System.Drawing.Icon cd2_busy4 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy4")));
            }
        }
        
        internal static System.Drawing.Icon cd2_busy5 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy5")));
            }
        }
        
        internal static System.Drawing.Icon cd2_busy6 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy6")));
            }
        }
        
        internal static System.Drawing.Icon cd2_busy7 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_busy7")));
            }
        }
        
        internal static System.Drawing.Icon cd2_pause {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("cd2_pause")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy0_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy0_png")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy1_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy1_png")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy2_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy2_png")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy3_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy3_png")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy4_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy4_png")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy5_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy5_png")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy6_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy6_png")));
            }
        }
        
        internal static System.Drawing.Bitmap cd2_busy7_png {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cd2_busy7_png")));
            }
        }
        
        internal static System.Drawing.Bitmap job_deactivated {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("job_deactivated")));
            }
        }
        
        internal static System.Drawing.Bitmap info1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("info1")));
            }
        }
        
        internal static System.Drawing.Bitmap pause_activ {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pause_activ")));
            }
        }
        
        internal static System.Drawing.Bitmap play_activ {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("play_activ")));
            }
        }
        
        internal static System.Drawing.Bitmap stop_activ {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stop_activ")));
            }
        }
        
        internal static System.Drawing.Bitmap enable {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("enable")));
            }
        }
        
        internal static System.Drawing.Bitmap disable {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disable")));
            }
        }
        
        internal static System.Drawing.Bitmap add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add")));
            }
        }
        
        internal static System.Drawing.Bitmap sync {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sync")));
            }
        }
        
        internal static System.Drawing.Bitmap edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit")));
            }
        }
        
        internal static System.Drawing.Bitmap deleteJob {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("deleteJob")));
            }
        }
        
        internal static System.Drawing.Bitmap execute {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("execute")));
            }
        }
        
        internal static System.Drawing.Bitmap fader {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fader")));
            }
        }
        
        internal static System.Drawing.Bitmap FolderRestoreOK {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FolderRestoreOK")));
            }
        }
        
        internal static System.Drawing.Bitmap fileRestoreOK {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fileRestoreOK")));
            }
        }
        
        internal static System.Drawing.Bitmap browser {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("browser")));
            }
        }
        
        internal static System.Drawing.Bitmap copy {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy")));
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete")));
            }
        }
        
        internal static System.Drawing.Bitmap error {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("error")));
            }
        }
        
        internal static System.Drawing.Bitmap statistik {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("statistik")));
            }
        }
        
        internal static System.Drawing.Bitmap settings {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("settings")));
            }
        }
    }
}
