/*
 * Declares a handler signature taking button, shift state and pixel coordinates.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DTabControlPageEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
