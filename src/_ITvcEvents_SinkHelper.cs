/*
 * Receives _ITvcEvents calls from the control and forwards each one to the matching delegate
 * field, doing nothing when that field is null. The provider sets only one delegate per helper and
 * keeps that helper's Advise cookie in m_dwCookie.
 */
namespace LormeFen
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITvcEvents_SinkHelper : _ITvcEvents
    {
        public _ITvcEvents_OnQueryDropEnabledEventHandler m_OnQueryDropEnabledDelegate;
        public _ITvcEvents_OnQueryDragEnabledEventHandler m_OnQueryDragEnabledDelegate;
        public _ITvcEvents_OnDropDoneEventHandler m_OnDropDoneDelegate;

        public int m_dwCookie;

        public void OnQueryDropEnabled(object A_1, bool A_2, int A_3, int A_4, ref bool A_5)
        {
            if (this.m_OnQueryDropEnabledDelegate != null)
            {
                // The control's ref flag is handed to the handler as out, so the handler cannot
                // see the value sent in and must assign one, which then goes back to the control.
                this.m_OnQueryDropEnabledDelegate(A_1, A_2, A_3, A_4, out A_5);
            }
        }

        public void OnQueryDragEnabled(bool A_1, ref bool A_2)
        {
            if (this.m_OnQueryDragEnabledDelegate != null)
            {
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

        internal _ITvcEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnQueryDropEnabledDelegate = null;
            this.m_OnQueryDragEnabledDelegate = null;
            this.m_OnDropDoneDelegate = null;
        }
    }
}
