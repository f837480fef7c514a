/*
 * Gives typed access to six bitmaps embedded in the assembly under the base name
 * TMCalc.Properties.Resources. Each image property asks the shared ResourceManager for an object
 * by name and casts it to Bitmap. The cast turns a name that is not in the resources, for which
 * GetObject gives null, into a null property value. An object of another type makes the cast throw
 * InvalidCastException.
 */
namespace TMCalc.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the images of Resources.resx, written in the style
    ///   of the StronglyTypedResourceBuilder output.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals compares references and skips any overloaded equality. The
                // manager is built on the first read only and then reused for every later lookup.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name (namespace plus file
                    // name) in this class's own assembly, or lookups throw
                    // MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("TMCalc.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap Apply {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Apply")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ball_Endmill {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Ball_Endmill")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Book_open {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Book_open")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Cancel {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Cancel")));
            }
        }
        
        internal static global::System.Drawing.Bitmap hammer256 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("hammer256")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Pushpin {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Pushpin")));
            }
        }
    }
}
