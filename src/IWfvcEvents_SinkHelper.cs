/*
 * Implements IWfvcEvents by forwarding each callback to a public delegate field of the matching
 * type. Void callbacks do nothing when their field is null; bool callbacks then return false to
 * the source.
 */
namespace LormeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, leaving
    /// IWfvcEvents as what COM sees.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IWfvcEvents_SinkHelper : IWfvcEvents
    {
        public IWfvcEvents_OnViewerModeChangedEventHandler m_OnViewerModeChangedDelegate;
        public IWfvcEvents_OnKeyPressedEventHandler m_OnKeyPressedDelegate;
        public IWfvcEvents_OnObjectClickedEventHandler m_OnObjectClickedDelegate;
        public IWfvcEvents_OnStationClickedEventHandler m_OnStationClickedDelegate;
        public IWfvcEvents_OnWorkflowChangedEventHandler m_OnWorkflowChangedDelegate;

        public int m_dwCookie;

        public void OnViewerModeChanged(EViewerMode A_1)
        {
            if (this.m_OnViewerModeChangedDelegate != null)
            {
                this.m_OnViewerModeChangedDelegate(A_1);
            }
        }

        public bool OnKeyPressed(int A_1, int A_2, int A_3)
        {
            // && short-circuits: with a null field the delegate is not called and the result is
            // false; with a handler, its own return value is passed back.
            return (this.m_OnKeyPressedDelegate != null) && this.m_OnKeyPressedDelegate(A_1, A_2, A_3);
        }

        public bool OnObjectClicked(int A_1, int A_2, int A_3, int A_4)
        {
            return (this.m_OnObjectClickedDelegate != null) && this.m_OnObjectClickedDelegate(A_1, A_2, A_3, A_4);
        }

        public bool OnStationClicked(int A_1, int A_2, int A_3, int A_4)
        {
            return (this.m_OnStationClickedDelegate != null) && this.m_OnStationClickedDelegate(A_1, A_2, A_3, A_4);
        }

        public void OnWorkflowChanged()
        {
            if (this.m_OnWorkflowChangedDelegate != null)
            {
                this.m_OnWorkflowChangedDelegate();
            }
        }

        /// <summary>
        /// Starts with every delegate null and the cookie at 0, so all five callbacks are no-ops
        /// until a field is assigned.
        /// </summary>
        internal IWfvcEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnViewerModeChangedDelegate = null;
            this.m_OnKeyPressedDelegate = null;
            this.m_OnObjectClickedDelegate = null;
            this.m_OnStationClickedDelegate = null;
            this.m_OnWorkflowChangedDelegate = null;
        }
    }
}
