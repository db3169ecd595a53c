using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IWshRuntimeLibrary;

namespace IWshRuntimeLibrary
{
    // ComImport: Indicates that the type was imported from a COM type library.
    // Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"): interface identifier of IWshShortcut
    // DefaultMemberAttribute: When applied to a type, indicates the name of the default member of that type.
    // TypeIdentifier: Used to identify a type that is used for COM support.
    [System.Runtime.InteropServices.ComImport,
        System.Reflection.DefaultMember("FullName"),
        System.Runtime.InteropServices.Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"),
        System.Runtime.InteropServices.TypeIdentifier]
    public interface IWshShortcut
    {
        // DispIdAttribute: When applied to a field or property, indicates the DISPID of the property in the dispinterface.
        
        // DispId(0): Returns the full path of the specified shortcut.
        [DispId(0)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; }

        // DispId(1005): Gets or sets the path of the target executable file for the specified shortcut.
        [DispId(1005)]
        string TargetPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1005)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(1005)] set; }

        // DispId(1007): Gets or sets the working directory for the shortcut target executable file.
        [DispId(1007)]
        string WorkingDirectory { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1007)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(1007)] set; }
        
        // DispId(2001): Saves the specified shortcut to disk.
        [DispId(2001)]
        void Save();
    }
}
