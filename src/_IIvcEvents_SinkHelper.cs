/*
 * Receives callbacks through the _IIvcEvents interface and relays each one to the matching public
 * delegate field, doing nothing when that field is null. Callers subscribe by assigning those
 * fields, and this class only ever sets them to null in its constructor. Every method reads its
 * field once into a local, tests it, then invokes it with the arguments unchanged.
 */
using System.Runtime.InteropServices;
namespace LormeFen
{
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
	/// see only the implemented _IIvcEvents interface.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public sealed  class _IIvcEvents_SinkHelper : _IIvcEvents
	{
		/// <summary>
		/// Each field holds the handler for one callback, and a null field means that callback is
		/// silently dropped. If a multicast delegate is assigned, all of its targets run in order.
		/// </summary>
		public _IIvcEvents_AfterZonesChangedEventHandler m_AfterZonesChangedDelegate;
		public _IIvcEvents_BeforeZonesChangedEventHandler m_BeforeZonesChangedDelegate;
		public _IIvcEvents_ActiveZoneChangedEventHandler m_ActiveZoneChangedDelegate;
		public _IIvcEvents_AfterZoneCustomDrawingEventHandler m_AfterZoneCustomDrawingDelegate;
		public _IIvcEvents_BeforeZoneCustomDrawingEventHandler m_BeforeZoneCustomDrawingDelegate;
		public _IIvcEvents_AfterCustomPaintEventHandler m_AfterCustomPaintDelegate;
		public _IIvcEvents_BeforeCustomPaintEventHandler m_BeforeCustomPaintDelegate;
		public _IIvcEvents_ReorderingFinishedEventHandler m_ReorderingFinishedDelegate;
		public _IIvcEvents_MouseMovedToEventHandler m_MouseMovedToDelegate;
		public _IIvcEvents_MouseButtonUpEventHandler m_MouseButtonUpDelegate;
		public _IIvcEvents_MouseButtonDownEventHandler m_MouseButtonDownDelegate;
		/// <summary>
		/// Set to zero in the constructor and never read or changed anywhere in this class.
		/// </summary>
		public int m_dwCookie;
		public void AfterZonesChanged(int A_1, int A_2)
		{
			// Copying the field into a local before the null test means that clearing the field
			// from another thread between the test and the call cannot cause a
			// NullReferenceException.
			_IIvcEvents_AfterZonesChangedEventHandler eventHandler = m_AfterZonesChangedDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2);
			}
		}
		public void BeforeZonesChanged()
		{
			_IIvcEvents_BeforeZonesChangedEventHandler eventHandler = m_BeforeZonesChangedDelegate;
			if (eventHandler != null)
			{
				eventHandler();
			}
		}
		public void ActiveZoneChanged(int A_1)
		{
			_IIvcEvents_ActiveZoneChangedEventHandler eventHandler = m_ActiveZoneChangedDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1);
			}
		}
		public void AfterZoneCustomDrawing(int A_1, object A_2, bool A_3, bool A_4, int A_5)
		{
			_IIvcEvents_AfterZoneCustomDrawingEventHandler eventHandler = m_AfterZoneCustomDrawingDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2, A_3, A_4, A_5);
			}
		}
		/// <summary>
		/// A_6 is passed by ref, so any value the handler writes is returned to the caller. When no
		/// handler is set, A_6 keeps the value it came in with.
		/// </summary>
		public void BeforeZoneCustomDrawing(int A_1, object A_2, bool A_3, bool A_4, int A_5, ref bool A_6)
		{
			_IIvcEvents_BeforeZoneCustomDrawingEventHandler eventHandler = m_BeforeZoneCustomDrawingDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2, A_3, A_4, A_5, ref A_6);
			}
		}
		public void AfterCustomPaint(int A_1, int A_2, int A_3, int A_4, int A_5)
		{
			_IIvcEvents_AfterCustomPaintEventHandler eventHandler = m_AfterCustomPaintDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2, A_3, A_4, A_5);
			}
		}
		/// <summary>
		/// A_6 works the same way as in BeforeZoneCustomDrawing: a handler's write goes back to the
		/// caller.
		/// </summary>
		public void BeforeCustomPaint(int A_1, int A_2, int A_3, int A_4, int A_5, ref bool A_6)
		{
			_IIvcEvents_BeforeCustomPaintEventHandler eventHandler = m_BeforeCustomPaintDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2, A_3, A_4, A_5, ref A_6);
			}
		}
		public void ReorderingFinished()
		{
			_IIvcEvents_ReorderingFinishedEventHandler eventHandler = m_ReorderingFinishedDelegate;
			if (eventHandler != null)
			{
				eventHandler();
			}
		}
		public void MouseMovedTo(int A_1, int A_2)
		{
			_IIvcEvents_MouseMovedToEventHandler eventHandler = m_MouseMovedToDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2);
			}
		}
		/// <summary>
		/// The three integers are passed straight through, and this class gives them no meaning of
		/// its own.
		/// </summary>
		public void MouseButtonUp(int A_1, int A_2, int A_3)
		{
			_IIvcEvents_MouseButtonUpEventHandler eventHandler = m_MouseButtonUpDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2, A_3);
			}
		}
		public void MouseButtonDown(int A_1, int A_2, int A_3)
		{
			_IIvcEvents_MouseButtonDownEventHandler eventHandler = m_MouseButtonDownDelegate;
			if (eventHandler != null)
			{
				eventHandler(A_1, A_2, A_3);
			}
		}
		/// <summary>
		/// Being internal, only code in this assembly can create a sink. The explicit null and zero
		/// assignments repeat the fields' default values.
		/// </summary>
		internal _IIvcEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AfterZonesChangedDelegate = null;
			m_BeforeZonesChangedDelegate = null;
			m_ActiveZoneChangedDelegate = null;
			m_AfterZoneCustomDrawingDelegate = null;
			m_BeforeZoneCustomDrawingDelegate = null;
			m_AfterCustomPaintDelegate = null;
			m_BeforeCustomPaintDelegate = null;
			m_ReorderingFinishedDelegate = null;
			m_MouseMovedToDelegate = null;
			m_MouseButtonUpDelegate = null;
			m_MouseButtonDownDelegate = null;
		}
	}
}
