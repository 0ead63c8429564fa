using System.Runtime.InteropServices;
using LormeFen;

namespace LormeFen
{
	/// <summary> 
	///  This class is used to handle an event coming from the COM object. 
	/// </summary> 
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IDmcEvents_SinkHelper : LormeFen._IDmcEvents
	{
		// This is the cookie identifying the connection point 
        #region "Public and Protected variables - m_OnQueryDropEnabledDelegate"
		public LormeFen._IDmcEvents_OnQueryDropEnabledEventHandler m_OnQueryDropEnabledDelegate;
        #endregion
        #region "Public and Protected variables - m_OnQueryDragEnabledDelegate"
		/// <summary>
		/// Null until a subscriber is attached; the callback then returns without setting the ref
		/// argument.
		/// </summary>
		public LormeFen._IDmcEvents_OnQueryDragEnabledEventHandler m_OnQueryDragEnabledDelegate;
        #endregion
        #region "Public and Protected variables - m_OnDropDoneDelegate"
		public LormeFen._IDmcEvents_OnDropDoneEventHandler m_OnDropDoneDelegate;
        #endregion
		/// <summary>
		/// Connection point cookie; zero means no advise is in effect, so unadvise needs the value
		/// returned when advising.
		/// </summary>
		public int m_dwCookie;

		#region _IDmcEvents Members

		// This method is called when a call back is invoked by the COM object. 
		// It will cast the callback into the corresponding .NET event invoking 
		//   the delegate
        #region "Public and Protected methods - OnQueryDropEnabled()"
        public void OnQueryDropEnabled(object A_1, bool A_2, int A_3,
            int A_4, ref bool A_5)
        {
            // With no subscriber the ref flag keeps whatever value the COM caller passed in.
            if (m_OnQueryDropEnabledDelegate != null)
            {
                //--- Invoke the subscriber method
                m_OnQueryDropEnabledDelegate(A_1, A_2, A_3, A_4,
                    out A_5);
            }
        }
        #endregion
        #region "Public and Protected methods - OnQueryDragEnabled()"
        /// <summary>
        /// The handler writes its answer through the out parameter into the ref flag the COM caller
        /// reads back.
        /// </summary>
        public void OnQueryDragEnabled(bool A_1, ref bool A_2)
        {
            if (m_OnQueryDragEnabledDelegate != null)
            {
                //--- Invoke the subscriber method
                m_OnQueryDragEnabledDelegate(A_1, out A_2);
            }
        }
        #endregion
        #region "Public and Protected methods - OnDropDone()"
        /// <summary>
        /// A notification only; nothing flows back, and with no subscriber it does nothing.
        /// </summary>
        public void OnDropDone()
        {
            if (m_OnDropDoneDelegate != null)
            {
                //--- Invoke the subscriber method
                m_OnDropDoneDelegate();
            }
        }

        #endregion
		#endregion

		/// <summary> 
		/// Initializes a new instance of the _IDmcEvents_SinkHelper class. 
		/// </summary> 
		internal _IDmcEvents_SinkHelper()
		{
			//--- Init the cookie to bad 
			m_dwCookie = 0;//this assignment can be omitted because the initial value is 0.

			//--- Init the delegate to null 
			m_OnQueryDropEnabledDelegate = null;
			// Each delegate starts null so the callbacks are no-ops until a handler is assigned.
			m_OnQueryDragEnabledDelegate = null;
			m_OnDropDoneDelegate = null;
		}
	}

}
