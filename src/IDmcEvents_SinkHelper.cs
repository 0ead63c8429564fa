/*
 * Receives IDmcEvents calls for one advised sink and passes each call to its stored delegate; the
 * event provider fills in one delegate and the cookie.
 */
namespace LormeFen
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDmcEvents_SinkHelper : IDmcEvents
    {
        public IDmcEvents_OnQueryDropEnabledEventHandler m_OnQueryDropEnabledDelegate;
        public IDmcEvents_OnQueryDragEnabledEventHandler m_OnQueryDragEnabledDelegate;
        public IDmcEvents_OnDropDoneEventHandler m_OnDropDoneDelegate;

        /// <summary>
        /// The provider sets this after Advise and hands it back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public bool OnQueryDropEnabled(object A_1, bool A_2, int A_3, int A_4)
        {
            // When no drop delegate is set, && short-circuits and the sink answers false without
            // calling anything.
            return (this.m_OnQueryDropEnabledDelegate != null) && this.m_OnQueryDropEnabledDelegate(A_1, A_2, A_3, A_4);
        }

        public bool OnQueryDragEnabled(bool A_1)
        {
            // The same applies to drag: a helper advised for another event answers false here.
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
}
