/*
 * Receives _IWfvcEvents calls from the connection point and forwards each call to the delegate
 * stored for that event. The provider gives each helper only one delegate, so the other events
 * arriving on it do nothing. For events with a trailing ref bool, the handler's out value is
 * written back through the ref; without a handler, the caller's value is left as passed.
 */
namespace LormeFen
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWfvcEvents_SinkHelper : _IWfvcEvents
    {
        public _IWfvcEvents_OnViewerModeChangedEventHandler m_OnViewerModeChangedDelegate;
        public _IWfvcEvents_OnKeyPressedEventHandler m_OnKeyPressedDelegate;
        public _IWfvcEvents_OnObjectClickedEventHandler m_OnObjectClickedDelegate;
        public _IWfvcEvents_OnStationClickedEventHandler m_OnStationClickedDelegate;
        public _IWfvcEvents_OnWorkflowChangedEventHandler m_OnWorkflowChangedDelegate;

        public int m_dwCookie;

        public void OnViewerModeChanged(EViewerMode A_1)
        {
            if (this.m_OnViewerModeChangedDelegate != null)
            {
                this.m_OnViewerModeChangedDelegate(A_1);
            }
        }

        public void OnKeyPressed(int A_1, int A_2, int A_3, ref bool A_4)
        {
            if (this.m_OnKeyPressedDelegate != null)
            {
                // The handler's out parameter forces it to assign A_4, so its answer replaces
                // whatever value the event source passed in.
                this.m_OnKeyPressedDelegate(A_1, A_2, A_3, out A_4);
            }
        }

        public void OnObjectClicked(int A_1, int A_2, int A_3, int A_4, ref bool A_5)
        {
            if (this.m_OnObjectClickedDelegate != null)
            {
                this.m_OnObjectClickedDelegate(A_1, A_2, A_3, A_4, out A_5);
            }
        }

        public void OnStationClicked(int A_1, int A_2, int A_3, int A_4, ref bool A_5)
        {
            if (this.m_OnStationClickedDelegate != null)
            {
                this.m_OnStationClickedDelegate(A_1, A_2, A_3, A_4, out A_5);
            }
        }

        public void OnWorkflowChanged()
        {
            if (this.m_OnWorkflowChangedDelegate != null)
            {
                this.m_OnWorkflowChangedDelegate();
            }
        }

        internal _IWfvcEvents_SinkHelper()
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
