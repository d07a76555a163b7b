namespace Ixtebex.Droid {
    
    
    /// <summary>
    ///  AUTO-GENERATED CLASS - DO NOT EDIT
    ///  This class was automatically created by the
    ///  aapt tool from the resource data it found. It
    ///  should not be modified by hand.
    /// </summary>
    public partial class Resource {
        
        public partial class Style {
            
            static Style() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public class Xml {
            
            // aapt resource value: 0x7f090000
            public const int backup_descriptor = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int xamarin_essentials_fileprovider_file_paths = 2131296257;
            
            static Xml() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
    }
}
