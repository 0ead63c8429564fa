/*
 * Defines a five-method callback contract with one delegate type per method, each with a matching
 * parameter list, so a sink can forward each call to a stored delegate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    /// <summary>
    /// Callback interface that ICmnVisualUIHelperCallback_SinkHelper implements; no control of this
    /// version lists it as an event source.
    /// </summary>
    public interface ICmnVisualUIHelperCallback
    {
        void SetMessageString(string A_1);

        void SetHelp(int A_1);

        /// <summary>
        /// The ref parameters of SetToolTip and EnterModal let a handler pass a value back to the
        /// caller.
        /// </summary>
        void SetToolTip(int A_1, ref string A_2);

        void EnterModal(ref bool A_1);

        void LeaveModal();
    }

    public delegate void ICmnVisualUIHelperCallback_SetMessageStringEventHandler(string A_1);

    public delegate void ICmnVisualUIHelperCallback_SetHelpEventHandler(int A_1);

    public delegate void ICmnVisualUIHelperCallback_SetToolTipEventHandler(int A_1, ref string A_2);

    public delegate void ICmnVisualUIHelperCallback_EnterModalEventHandler(ref bool A_1);

    public delegate void ICmnVisualUIHelperCallback_LeaveModalEventHandler();
}
