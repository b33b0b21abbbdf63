/*
 * Defines combinable access flags. View is 0, so HasFlag(kListAccess_View) is always true, and
 * Modify|Insert gives 3.
 */
namespace BriviVel.CaptureCore {
    using System;
    
    
    [Flags()]
    public enum EnumListAccess : int {
        kListAccess_View = 0, kListAccess_Modify = 1, kListAccess_Insert = 2, kListAccess_Remove = 4, kListAccess_All = 15
    };
}
