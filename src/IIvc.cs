namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The dispatch interface for the control
    /// </summary>
    [ComImport]
    [GuidAttribute("4488E994-91FD-4CDE-AC9A-2839C5D79831")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIvc {
        
        
        /// <summary>
        ///Attach
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object Document);
        
        /// <summary>
        ///Detach
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach();
        
        /// <summary>
        ///get the MenuItems property
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_MenuItems([InAttribute()] IVCTOOLBARBUTTON Group);
        
        /// <summary>
        ///set the MenuItems property
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MenuItems([InAttribute()] IVCTOOLBARBUTTON Group, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        ///convert Image coordinates to View coordinates
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvImgToView([InAttribute()] int ImgX, [InAttribute()] int ImgY, out int ViewX, out int ViewY);
        
        /// <summary>
        ///convert View coordinates to Image coordinates
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvViewToImg([InAttribute()] int ViewX, [InAttribute()] int ViewY, out int ImgX, out int ImgY);
        
        /// <summary>
        ///print image
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintImage();
        
        /// <summary>
        ///update the size and position of the control
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCtrlRect([InAttribute()] ref IPRORECT Rect);
        
        /// <summary>
        ///update the control
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCtrl();
        
        /// <summary>
        ///Scroll the image view so the rectangle is visible
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnsureVisible([InAttribute()] ref IPRORECT Rect);
        
        /// <summary>
        ///Activate the mode of highlight-rectangle
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HighlightRect([InAttribute()] ref IPRORECT Rect);
        
        /// <summary>
        ///get the current state of a command
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCommandState([InAttribute()] IVCTOOLBARBUTTON Command, out bool Checked, out bool Enabled);
        
        /// <summary>
        ///execute command
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExecuteCommand([InAttribute()] IVCTOOLBARBUTTON Command);
        
        /// <summary>
        ///convert Image coordinates to Device coordinates
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvImgToDevice([InAttribute()] int ImgX, [InAttribute()] int ImgY, out int DeviceX, out int DeviceY);
        
        /// <summary>
        ///convert Device coordinates to Image coordinates
        /// </summary>
        [DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvDeviceToImg([InAttribute()] int DeviceX, [InAttribute()] int DeviceY, out int ImgX, out int ImgY);
        
        /// <summary>
        ///convert Image coordinates to Window coordinates
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvImgToWindow([InAttribute()] int ImgX, [InAttribute()] int ImgY, out int WindowX, out int WindowY);
        
        /// <summary>
        ///convert Window coordinates to Image coordinates
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvWindowToImg([InAttribute()] int WindowX, [InAttribute()] int WindowY, out int ImgX, out int ImgY);
    }
}
