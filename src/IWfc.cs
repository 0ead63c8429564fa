/*
 * Dual COM interface that attaches an engine object as IUnknown and creates or modifies a
 * workflow, each given the BSTR WFFile.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    [ComImport, Guid("B15625DC-72A8-4E22-A72D-6F871AEE2117"), ComConversionLoss, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IWfc
    {
        [DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Engine);
        [DispId(21)]
        void Detach();
        [DispId(22)]
        void CreateWorkflow([In, MarshalAs(UnmanagedType.BStr)] string WFFile);
        [DispId(23)]
        void ModifyWorkflow([In, MarshalAs(UnmanagedType.BStr)] string WFFile);
    }
}
