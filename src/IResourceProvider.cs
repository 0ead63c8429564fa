/*
 * Declares a four-method callback contract keyed by RESOURCE_TYPE and one matching delegate per
 * method, which IResourceProvider_SinkHelper uses to forward calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// Callback interface that IResourceProvider_SinkHelper implements; no control of this version
    /// lists it as an event source.
    /// </summary>
    public interface IResourceProvider
    {
        /// <summary>
        /// A_2 is passed by reference, so a value the implementation assigns replaces the caller's
        /// object.
        /// </summary>
        void GetResources(RESOURCE_TYPE A_1, ref object A_2);

        void ResourceCreated(RESOURCE_TYPE A_1, object A_2);

        void ResourceChanged(RESOURCE_TYPE A_1, object A_2);

        void ResourceSelectionChanged(RESOURCE_TYPE A_1, object A_2);
    }

    /// <summary>
    /// Keeps the ref on A_2 so forwarding through the delegate preserves the write-back.
    /// </summary>
    public delegate void IResourceProvider_GetResourcesEventHandler(RESOURCE_TYPE A_1, ref object A_2);

    public delegate void IResourceProvider_ResourceCreatedEventHandler(RESOURCE_TYPE A_1, object A_2);

    public delegate void IResourceProvider_ResourceChangedEventHandler(RESOURCE_TYPE A_1, object A_2);

    public delegate void IResourceProvider_ResourceSelectionChangedEventHandler(RESOURCE_TYPE A_1, object A_2);
}
