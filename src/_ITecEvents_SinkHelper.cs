/*
 * Receives the four _ITecEvents callbacks and forwards each to its matching public delegate field,
 * doing nothing when that field is null. Owners assign the delegates after construction.
 * m_dwCookie is an int kept for the owner and starts at zero.
 */
using System.Runtime.InteropServices;

namespace LormeFen
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM callers see this
	/// object only through _ITecEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ITecEvents_SinkHelper : _ITecEvents
	{
		public _ITecEvents_TrainingDataChangeEventHandler m_TrainingDataChangeDelegate;

		public _ITecEvents_PopupRectEventHandler m_PopupRectDelegate;

		public _ITecEvents_CharacterPropertiesEventHandler m_CharacterPropertiesDelegate;

		public _ITecEvents_SelChangeEventHandler m_SelChangeDelegate;

		public int m_dwCookie;

		public void TrainingDataChange()
		{
			if (m_TrainingDataChangeDelegate != null)
			{
				m_TrainingDataChangeDelegate();
			}
		}

		public void PopupRect()
		{
			if (m_PopupRectDelegate != null)
			{
				m_PopupRectDelegate();
			}
		}

		public void CharacterProperties(object A_1)
		{
			if (m_CharacterPropertiesDelegate != null)
			{
				// A_1 is passed to the delegate unchanged, even when it is null.
				m_CharacterPropertiesDelegate(A_1);
			}
		}

		public void SelChange()
		{
			if (m_SelChangeDelegate != null)
			{
				m_SelChangeDelegate();
			}
		}

		internal _ITecEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_TrainingDataChangeDelegate = null;
			m_PopupRectDelegate = null;
			m_CharacterPropertiesDelegate = null;
			m_SelChangeDelegate = null;
		}
	}
}
