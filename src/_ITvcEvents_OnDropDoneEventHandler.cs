namespace LormeFen {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate for OnDropDone, which carries no arguments.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    public delegate void _ITvcEvents_OnDropDoneEventHandler();
}
