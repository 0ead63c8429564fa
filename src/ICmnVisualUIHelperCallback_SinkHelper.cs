/*
 * Implements the callback interface by forwarding each call to the delegate stored for that
 * method. A method whose delegate field is null does nothing, so its ref arguments come back
 * unchanged. The fields are public so that code in this assembly, which alone may call the
 * internal constructor, can fill them in after construction.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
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
        /// m_dwCookie starts at zero; nothing in this class reads or changes it afterwards.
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

        public void SetToolTip(int A_1, ref string A_2)
        {
            if (m_SetToolTipDelegate != null)
            {
                // A_2 is passed by ref, so a value the delegate writes reaches SetToolTip's
                // caller.
                m_SetToolTipDelegate(A_1, ref A_2);
            }
        }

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
        /// The constructor is internal, so only this assembly can create a helper; every delegate
        /// starts as null.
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
}
