/*
 * Handler shape for CharacterProperties; Char is a VARIANT-backed object to type-check.
 */
namespace LormeFen {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ITecEvents_CharacterPropertiesEventHandler([MarshalAs(UnmanagedType.Struct)] object Char);
}
