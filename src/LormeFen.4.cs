using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// Receives COM callbacks and forwards each one to its delegate field. A callback whose
    /// delegate is null does nothing, so out-parameters keep whatever the caller passed in.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICmnVisualUIHelperCallback_SinkHelper : ICmnVisualUIHelperCallback
    {
        public ICmnVisualUIHelperCallback_SetMessageStringEventHandler m_SetMessageStringDelegate;

        public ICmnVisualUIHelperCallback_SetHelpEventHandler m_SetHelpDelegate;

        public ICmnVisualUIHelperCallback_SetToolTipEventHandler m_SetToolTipDelegate;

        public ICmnVisualUIHelperCallback_EnterModalEventHandler m_EnterModalDelegate;

        public ICmnVisualUIHelperCallback_LeaveModalEventHandler m_LeaveModalDelegate;

        /// <summary>
        /// Connection cookie for this sink. It stays 0 until the sink is registered with a
        /// connection point.
        /// </summary>
        public int m_dwCookie;

        public void SetMessageString(string A_1)
        {
            if (m_SetMessageStringDelegate != null)
            {
                m_SetMessageStringDelegate(A_1);
            }
        }

        public void SetHelp(int A_1)
        {
            if (m_SetHelpDelegate != null)
            {
                m_SetHelpDelegate(A_1);
            }
        }

        /// <summary>
        /// A_2 is passed by ref so a handler can replace the tooltip text. With no handler, the
        /// caller's string comes back unchanged.
        /// </summary>
        public void SetToolTip(int A_1, ref string A_2)
        {
            if (m_SetToolTipDelegate != null)
            {
                m_SetToolTipDelegate(A_1, ref A_2);
            }
        }

        /// <summary>
        /// With no handler, A_1 keeps the value the caller passed in, so a handler is the only way
        /// to change it.
        /// </summary>
        public void EnterModal(ref bool A_1)
        {
            if (m_EnterModalDelegate != null)
            {
                m_EnterModalDelegate(ref A_1);
            }
        }

        public void LeaveModal()
        {
            if (m_LeaveModalDelegate != null)
            {
                m_LeaveModalDelegate();
            }
        }

        /// <summary>
        /// Internal, so sinks are created only inside this assembly. Every delegate starts null,
        /// which turns each callback into a no-op until a handler is assigned.
        /// </summary>
        internal ICmnVisualUIHelperCallback_SinkHelper()
        {
            m_dwCookie = 0;
            m_SetMessageStringDelegate = null;
            m_SetHelpDelegate = null;
            m_SetToolTipDelegate = null;
            m_EnterModalDelegate = null;
            m_LeaveModalDelegate = null;
        }
    }

    /// <summary>
    /// Forwards resource notifications to delegate fields. Only GetResources can return data,
    /// through its ref argument.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IResourceProvider_SinkHelper : IResourceProvider
    {
        public IResourceProvider_GetResourcesEventHandler m_GetResourcesDelegate;

        public IResourceProvider_ResourceCreatedEventHandler m_ResourceCreatedDelegate;

        public IResourceProvider_ResourceChangedEventHandler m_ResourceChangedDelegate;

        public IResourceProvider_ResourceSelectionChangedEventHandler m_ResourceSelectionChangedDelegate;

        public int m_dwCookie;

        /// <summary>
        /// A_2 is the result slot. If no handler is set, it is returned exactly as the caller
        /// supplied it.
        /// </summary>
        public void GetResources(RESOURCE_TYPE A_1, ref object A_2)
        {
            if (m_GetResourcesDelegate != null)
            {
                m_GetResourcesDelegate(A_1, ref A_2);
            }
        }

        public void ResourceCreated(RESOURCE_TYPE A_1, object A_2)
        {
            if (m_ResourceCreatedDelegate != null)
            {
                m_ResourceCreatedDelegate(A_1, A_2);
            }
        }

        public void ResourceChanged(RESOURCE_TYPE A_1, object A_2)
        {
            if (m_ResourceChangedDelegate != null)
            {
                m_ResourceChangedDelegate(A_1, A_2);
            }
        }

        public void ResourceSelectionChanged(RESOURCE_TYPE A_1, object A_2)
        {
            if (m_ResourceSelectionChangedDelegate != null)
            {
                m_ResourceSelectionChangedDelegate(A_1, A_2);
            }
        }

        internal IResourceProvider_SinkHelper()
        {
            m_dwCookie = 0;
            m_GetResourcesDelegate = null;
            m_ResourceCreatedDelegate = null;
            m_ResourceChangedDelegate = null;
            m_ResourceSelectionChangedDelegate = null;
        }
    }

    /// <summary>
    /// Callback interface that ICmnVisualUIHelperCallback_SinkHelper implements; no control of this
    /// version lists it as an event source.
    /// </summary>
    public interface ICmnVisualUIHelperCallback
    {
        void SetMessageString(string A_1);

        void SetHelp(int A_1);

        void SetToolTip(int A_1, ref string A_2);

        void EnterModal(ref bool A_1);

        void LeaveModal();
    }

    public delegate void ICmnVisualUIHelperCallback_SetMessageStringEventHandler(string A_1);

    public delegate void ICmnVisualUIHelperCallback_SetHelpEventHandler(int A_1);

    public delegate void ICmnVisualUIHelperCallback_SetToolTipEventHandler(int A_1, ref string A_2);

    public delegate void ICmnVisualUIHelperCallback_EnterModalEventHandler(ref bool A_1);

    public delegate void ICmnVisualUIHelperCallback_LeaveModalEventHandler();

    /// <summary>
    /// Kind of resource named in IResourceProvider calls.
    /// </summary>
    public enum RESOURCE_TYPE
    {
    }

    /// <summary>
    /// Callback interface that IResourceProvider_SinkHelper implements; no control of this version
    /// lists it as an event source.
    /// </summary>
    public interface IResourceProvider
    {
        void GetResources(RESOURCE_TYPE A_1, ref object A_2);

        void ResourceCreated(RESOURCE_TYPE A_1, object A_2);

        void ResourceChanged(RESOURCE_TYPE A_1, object A_2);

        void ResourceSelectionChanged(RESOURCE_TYPE A_1, object A_2);
    }

    public delegate void IResourceProvider_GetResourcesEventHandler(RESOURCE_TYPE A_1, ref object A_2);

    public delegate void IResourceProvider_ResourceCreatedEventHandler(RESOURCE_TYPE A_1, object A_2);

    public delegate void IResourceProvider_ResourceChangedEventHandler(RESOURCE_TYPE A_1, object A_2);

    public delegate void IResourceProvider_ResourceSelectionChangedEventHandler(RESOURCE_TYPE A_1, object A_2);

    /// <summary>
    /// Bit flags for restricting wizard navigation, combined with bitwise OR. For example, 1 | 4 =
    /// 5 denies step changes and Next/Back but still allows setting changes.
    /// </summary>
    public static class AEMFlags
    {
        /// <summary>
        /// Zero means no bits are set, so nothing is denied.
        /// </summary>
        public const int AEMFLAG_DENY_NONE = 0;

        public const int AEMFLAG_DENY_STEPCHANGE = 1;

        public const int AEMFLAG_DENY_SETTINGCHANGE = 2;

        public const int AEMFLAG_DENY_NEXTBACK = 4;
    }

    /// <summary>
    /// Runtime-callable wrapper; method bodies are supplied by the COM object through InternalCall.
    /// </summary>
    [Guid("ADE613BD-29FC-418D-A99B-A62A870735EB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class BffClass : IBff, Bff
    {
        /// <summary>
        /// DispIds must match the type library; renumbering them breaks late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown)] object Engine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ShowCtrl([In][ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);

        /// <summary>
        /// Filters is a single BSTR; its format is interpreted by the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetFilters([In][MarshalAs(UnmanagedType.BStr)] string Filters);
    }

    /// <summary>
    /// Besides the dispatch methods, it also implements ICmnVisual, which supplies the Int_Attach
    /// and Int_Detach pair.
    /// </summary>
    [Guid("6BE003F4-D154-44EE-8A4D-F5F9E4425E74")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FmcClass : IFmc, Fmc, ICmnVisual
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown)] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Detach();

        /// <summary>
        /// Unlike the IBff version, ShowCtrl here returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void ShowCtrl([ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In][MarshalAs(UnmanagedType.IUnknown)] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
    }

    /// <summary>
    /// Dual interface: DispIds 20 and 21 for Attach and Detach match FmcClass, but ShowCtrl uses 1
    /// rather than 22.
    /// </summary>
    [Guid("D69AF58E-3F21-468D-8E18-B9BDA22B5244")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBff
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] object Engine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ShowCtrl([In][ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SetFilters([In][MarshalAs(UnmanagedType.BStr)] string Filters);
    }

    /// <summary>
    /// Default interface of FmcClass, with the DispIds that FmcClass declares.
    /// </summary>
    [Guid("F3108EB5-A4D6-4C44-9879-84792402947D")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFmc
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void ShowCtrl([ComAliasName("LormeFen.LONG_PTR")] int ParentWndHandle);
    }

    /// <summary>
    /// Coclass interface of BffClass: IBff.
    /// </summary>
    [Guid("D69AF58E-3F21-468D-8E18-B9BDA22B5244")]
    [CoClass(typeof(BffClass))]
    [ComImport]
    public interface Bff : IBff
    {
    }

    /// <summary>
    /// Coclass interface of FmcClass: IFmc.
    /// </summary>
    [Guid("F3108EB5-A4D6-4C44-9879-84792402947D")]
    [CoClass(typeof(FmcClass))]
    [ComImport]
    public interface Fmc : IFmc
    {
    }
}
