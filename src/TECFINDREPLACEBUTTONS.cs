/*
 * Four buttons numbered 0 to 3, returned by TecClass.ShowFindDialogEx and ShowReplaceDialogEx.
 */
namespace LormeFen {
    [System.Runtime.InteropServices.GuidAttribute("E60C263F-C682-4692-9655-7D524210B3FA")]
    public enum TECFINDREPLACEBUTTONS
    {
        TEC_BTN_CLOSE = 0,
        TEC_BTN_FINDNEXT = 1,
        TEC_BTN_REPLACE = 2,
        TEC_BTN_REPLACEALL = 3,
    }
}
