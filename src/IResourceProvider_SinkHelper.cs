/*
 * Implements IResourceProvider by handing each call to a public delegate field of the matching
 * type; when that field is null the call does nothing. The internal constructor limits creation to
 * this assembly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from generating a class interface, so COM clients
    /// see only IResourceProvider.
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

        public void GetResources(RESOURCE_TYPE A_1, ref object A_2)
        {
            if (m_GetResourcesDelegate != null)
            {
                // Passing A_2 by ref lets the handler's assignment flow back to the original
                // caller; when the field is null, A_2 is left unchanged.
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

        /// <summary>
        /// Sets every delegate to null and the cookie to 0, so all four callbacks are no-ops until
        /// their fields are assigned.
        /// </summary>
        internal IResourceProvider_SinkHelper()
        {
            m_dwCookie = 0;
            m_GetResourcesDelegate = null;
            m_ResourceCreatedDelegate = null;
            m_ResourceChangedDelegate = null;
            m_ResourceSelectionChangedDelegate = null;
        }
    }
}
