/*
 * Gives lazy, cached access to the assembly's embedded resources through one ResourceManager, and
 * returns the bitmap stored under the name PWMKnobDisable.
 */
namespace ArbStudioPWMGen.Properties {
    
    
    // The strongly typed resource class a Resources.resx file generates, with the one image the forms use.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built on first use and the same instance is returned after that.
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ArbStudioPWMGen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap PWMKnobDisable {
            get {
                // GetObject returns null when no resource has this name, and the cast then gives a
                // null Bitmap rather than throwing.
                object obj = ResourceManager.GetObject("PWMKnobDisable");
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
