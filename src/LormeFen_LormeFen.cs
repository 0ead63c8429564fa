namespace LormeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the _ITvcEvents interface, not a generated class
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITvcEvents_SinkHelper : _ITvcEvents
    {
        /// <summary>
        /// Each handler field is optional and public. Every event checks it for null before
        /// calling, so setting a field to null simply silences that event.
        /// </summary>
        public _ITvcEvents_OnQueryDropEnabledEventHandler m_OnQueryDropEnabledDelegate;
        public _ITvcEvents_OnQueryDragEnabledEventHandler m_OnQueryDragEnabledDelegate;
        public _ITvcEvents_OnDropDoneEventHandler m_OnDropDoneDelegate;

        /// <summary>
        /// This starts at 0, and nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        public void OnQueryDropEnabled(object A_1, bool A_2, int A_3, int A_4, ref bool A_5)
        {
            if (this.m_OnQueryDropEnabledDelegate != null)
            {
                // A ref argument is passed as out, so a handler must assign it, and that value
                // goes back to the native caller. Without a handler, A_5 keeps whatever value the
                // caller passed in.
                this.m_OnQueryDropEnabledDelegate(A_1, A_2, A_3, A_4, out A_5);
            }
        }

        public void OnQueryDragEnabled(bool A_1, ref bool A_2)
        {
            if (this.m_OnQueryDragEnabledDelegate != null)
            {
                // With no handler, A_2 is left as the native side set it, so the caller's own
                // default stands.
                this.m_OnQueryDragEnabledDelegate(A_1, out A_2);
            }
        }

        public void OnDropDone()
        {
            if (this.m_OnDropDoneDelegate != null)
            {
                this.m_OnDropDoneDelegate();
            }
        }

        /// <summary>
        /// Being internal, instances can only be created inside this assembly. Every handler starts
        /// null, so all events are ignored until a field is assigned.
        /// </summary>
        internal _ITvcEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnQueryDropEnabledDelegate = null;
            this.m_OnQueryDragEnabledDelegate = null;
            this.m_OnDropDoneDelegate = null;
        }
    }

    /// <summary>
    /// This implements the same events as IWfvcEvents_SinkHelper, but key and click answers come
    /// back through ref arguments instead of return values.
    /// </summary>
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
                // The handler's out value replaces A_4. Without a handler, A_4 is returned
                // unchanged.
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

    /// <summary>
    /// The drag-and-drop queries return bool here, so an absent handler always answers false.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDmcEvents_SinkHelper : IDmcEvents
    {
        public IDmcEvents_OnQueryDropEnabledEventHandler m_OnQueryDropEnabledDelegate;
        public IDmcEvents_OnQueryDragEnabledEventHandler m_OnQueryDragEnabledDelegate;
        public IDmcEvents_OnDropDoneEventHandler m_OnDropDoneDelegate;

        public int m_dwCookie;

        public bool OnQueryDropEnabled(object A_1, bool A_2, int A_3, int A_4)
        {
            // With no handler this returns false, so drops are refused unless a handler answers
            // true. Here the answer is a return value, whereas the _ITvcEvents version writes it
            // through a ref argument.
            return (this.m_OnQueryDropEnabledDelegate != null) && this.m_OnQueryDropEnabledDelegate(A_1, A_2, A_3, A_4);
        }

        public bool OnQueryDragEnabled(bool A_1)
        {
            // A missing handler means false, so dragging is refused by default.
            return (this.m_OnQueryDragEnabledDelegate != null) && this.m_OnQueryDragEnabledDelegate(A_1);
        }

        public void OnDropDone()
        {
            if (this.m_OnDropDoneDelegate != null)
            {
                this.m_OnDropDoneDelegate();
            }
        }

        internal IDmcEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnQueryDropEnabledDelegate = null;
            this.m_OnQueryDragEnabledDelegate = null;
            this.m_OnDropDoneDelegate = null;
        }
    }

    /// <summary>
    /// Key and click queries return the handler's bool. Mode and workflow changes are notifications
    /// only and return nothing.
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
            // False when no handler is set. Otherwise the handler's answer is returned as is.
            return (this.m_OnKeyPressedDelegate != null) && this.m_OnKeyPressedDelegate(A_1, A_2, A_3);
        }

        public bool OnObjectClicked(int A_1, int A_2, int A_3, int A_4)
        {
            // A missing handler yields false.
            return (this.m_OnObjectClickedDelegate != null) && this.m_OnObjectClickedDelegate(A_1, A_2, A_3, A_4);
        }

        public bool OnStationClicked(int A_1, int A_2, int A_3, int A_4)
        {
            // A missing handler yields false.
            return (this.m_OnStationClickedDelegate != null) && this.m_OnStationClickedDelegate(A_1, A_2, A_3, A_4);
        }

        public void OnWorkflowChanged()
        {
            if (this.m_OnWorkflowChangedDelegate != null)
            {
                this.m_OnWorkflowChangedDelegate();
            }
        }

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
