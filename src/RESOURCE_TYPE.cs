using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// Kind of resource named in IResourceProvider calls.
    /// </summary>
    public enum RESOURCE_TYPE
    {
    }
}
