namespace SSDataWidgets_B
{
	#region _DSSDBComboEvents_EventProvider

	internal sealed partial class _DSSDBComboEvents_EventProvider : _DSSDBComboEvents_Event, System.IDisposable
	{
		#region Constructor
		/// <summary>
		/// The provider attaches .NET delegates to the control's COM event source. Each delegate
		/// gets its own sink helper and its own Advise cookie, and all events share one connection
		/// point and one helper list. The cast below fails with InvalidCastException when the
		/// object passed in does not expose IConnectionPointContainer. Nothing else is looked up
		/// here: the connection point is found only on the first add.
		/// </summary>
		public _DSSDBComboEvents_EventProvider(System.Object RCWObj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObj;
		}
		#endregion Constructor


		#region IDisposable
		/// <summary>
		/// Runs this type's Finalize method, then tells the GC not to finalize again, so that work
		/// is done once.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion IDisposable


	#region Init method
		/// <summary>
		/// Called lazily from every add_ method whenever m_ConnectionPoint is null: on the first
		/// subscription, and again after the last sink was removed. Both fields are rebuilt
		/// together, so the list always starts empty here.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Interface ID of the event source whose connection point is requested. The
			// Guid(byte[]) constructor requires exactly 16 bytes; any other length throws
			// ArgumentException.
			System.Guid aGuid = new System.Guid(new byte[] { 0x27, 0x11, 0xa6,
				0xa7, 0xaa, 0x0e, 0xd1, 0x11,
				0xb2, 0x2f, 0x00, 0x00,
				0xc0, 0x8c, 0x00, 0xc4 });

			// If the container has no connection point for this ID, the call fails and throws.
			// That happens before the list is created, so both fields stay null and the next add_
			// call runs Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref aGuid, out pCP);
			m_ConnectionPoint = pCP;

			// The list is created only after the connection point is obtained. A non-null list
			// therefore always comes with a non-null m_ConnectionPoint.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion Init method


		#region _DSSDBComboEvents_Event Members

	/// <summary>
	/// Set once in the constructor and never cleared. Init uses it again each time the connection
	/// point has to be looked up anew.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Holds every sink helper for every event type, so its Count is the total number of live
	/// subscriptions. It is null exactly when m_ConnectionPoint is null.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null until the first add_ call, and reset to null after the last remove_ call releases it.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		// InitColumnProps event
		public void add_InitColumnProps(_DSSDBComboEvents_InitColumnPropsEventHandler _Delegate)
		{
			// All add_ and remove_ methods lock on this instance, so Init, Advise, Unadvise and
			// list changes never interleave. The finally block releases the lock even when Advise
			// or Init throws.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Lazy setup. This also re-creates the connection point after a remove_ call
				// released it.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				// Advise runs before the helper is stored. If it throws, the helper is never added
				// to the list, and no remove_ call can find or Unadvise it.
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				// Only this one delegate field is set on the helper. remove_InitColumnProps finds
				// the helper through this field alone, so a helper belongs to exactly one event.
				_SinkHelper.m_InitColumnPropsDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Detaches the first helper whose InitColumnProps delegate equals the argument. The call
		/// does nothing when the list is null, when no helper matches, or when the argument is null
		/// (the Equals test then fails). If the same delegate was added twice, it must be removed
		/// twice.
		/// </summary>
		public void remove_InitColumnProps(_DSSDBComboEvents_InitColumnPropsEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The count covers helpers of every event, not just this one. It is taken
					// before RemoveAt, so it is the size before this removal.
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method. A new delegate built from
						// the same handler method on the same object therefore still matches.
						if (_SinkHelper.m_InitColumnPropsDelegate != null && _SinkHelper.m_InitColumnPropsDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie returned by Advise is the only handle the connection
							// point accepts for disconnecting this helper.
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							// A count of 1 before RemoveAt means the list is now empty for all
							// events. Only then is the shared connection point released; removing
							// one event's last sink leaves the others connected.
							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								// Both fields are nulled together, so the next add_ call sees a
								// null connection point and runs Init instead of using the
								// released wrapper.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// The break is required. After RemoveAt the list is one shorter than
							// nEventCount, so continuing the loop would index past its end.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

	// Click event
	public void add_Click(_DSSDBComboEvents_ClickEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_ClickDelegate is set on the new helper.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_ClickDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_ClickDelegate.
		/// </summary>
		public void remove_Click(_DSSDBComboEvents_ClickEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_ClickDelegate != null && _SinkHelper.m_ClickDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// DropDown event
		public void add_DropDown(_DSSDBComboEvents_DropDownEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_DropDownDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_DropDownDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_DropDownDelegate.
		/// </summary>
		public void remove_DropDown(_DSSDBComboEvents_DropDownEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_DropDownDelegate != null && _SinkHelper.m_DropDownDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// CloseUp event
		public void add_CloseUp(_DSSDBComboEvents_CloseUpEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_CloseUpDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_CloseUpDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_CloseUpDelegate.
		/// </summary>
		public void remove_CloseUp(_DSSDBComboEvents_CloseUpEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_CloseUpDelegate != null && _SinkHelper.m_CloseUpDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Change event
		public void add_Change(_DSSDBComboEvents_ChangeEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_ChangeDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_ChangeDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_ChangeDelegate.
		/// </summary>
		public void remove_Change(_DSSDBComboEvents_ChangeEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_ChangeDelegate != null && _SinkHelper.m_ChangeDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// DblClick event
		public void add_DblClick(_DSSDBComboEvents_DblClickEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_DblClickDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_DblClickDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_DblClickDelegate.
		/// </summary>
		public void remove_DblClick(_DSSDBComboEvents_DblClickEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_DblClickDelegate != null && _SinkHelper.m_DblClickDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// KeyDown event
		public void add_KeyDown(_DSSDBComboEvents_KeyDownEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_KeyDownDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_KeyDownDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_KeyDownDelegate.
		/// </summary>
		public void remove_KeyDown(_DSSDBComboEvents_KeyDownEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_KeyDownDelegate != null && _SinkHelper.m_KeyDownDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// KeyPress event
		public void add_KeyPress(_DSSDBComboEvents_KeyPressEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_KeyPressDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_KeyPressDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_KeyPressDelegate.
		/// </summary>
		public void remove_KeyPress(_DSSDBComboEvents_KeyPressEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_KeyPressDelegate != null && _SinkHelper.m_KeyPressDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// KeyUp event
		public void add_KeyUp(_DSSDBComboEvents_KeyUpEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_KeyUpDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_KeyUpDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_KeyUpDelegate.
		/// </summary>
		public void remove_KeyUp(_DSSDBComboEvents_KeyUpEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_KeyUpDelegate != null && _SinkHelper.m_KeyUpDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// MouseDown event
		public void add_MouseDown(_DSSDBComboEvents_MouseDownEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_MouseDownDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_MouseDownDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_MouseDownDelegate.
		/// </summary>
		public void remove_MouseDown(_DSSDBComboEvents_MouseDownEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_MouseDownDelegate != null && _SinkHelper.m_MouseDownDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// MouseMove event
		public void add_MouseMove(_DSSDBComboEvents_MouseMoveEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_MouseMoveDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_MouseMoveDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_MouseMoveDelegate.
		/// </summary>
		public void remove_MouseMove(_DSSDBComboEvents_MouseMoveEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_MouseMoveDelegate != null && _SinkHelper.m_MouseMoveDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// MouseUp event
		public void add_MouseUp(_DSSDBComboEvents_MouseUpEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_MouseUpDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_MouseUpDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_MouseUpDelegate.
		/// </summary>
		public void remove_MouseUp(_DSSDBComboEvents_MouseUpEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_MouseUpDelegate != null && _SinkHelper.m_MouseUpDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Scroll event
		public void add_Scroll(_DSSDBComboEvents_ScrollEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_ScrollDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_ScrollDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_ScrollDelegate.
		/// </summary>
		public void remove_Scroll(_DSSDBComboEvents_ScrollEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_ScrollDelegate != null && _SinkHelper.m_ScrollDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// PositionList event
		public void add_PositionList(_DSSDBComboEvents_PositionListEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_PositionListDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_PositionListDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_PositionListDelegate.
		/// </summary>
		public void remove_PositionList(_DSSDBComboEvents_PositionListEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_PositionListDelegate != null && _SinkHelper.m_PositionListDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// TextError event
		public void add_TextError(_DSSDBComboEvents_TextErrorEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_TextErrorDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_TextErrorDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_TextErrorDelegate.
		/// </summary>
		public void remove_TextError(_DSSDBComboEvents_TextErrorEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_TextErrorDelegate != null && _SinkHelper.m_TextErrorDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// ValidateList event
		public void add_ValidateList(_DSSDBComboEvents_ValidateListEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_ValidateListDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_ValidateListDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_ValidateListDelegate.
		/// </summary>
		public void remove_ValidateList(_DSSDBComboEvents_ValidateListEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_ValidateListDelegate != null && _SinkHelper.m_ValidateListDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// RowLoaded event
		public void add_RowLoaded(_DSSDBComboEvents_RowLoadedEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_RowLoadedDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_RowLoadedDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_RowLoadedDelegate.
		/// </summary>
		public void remove_RowLoaded(_DSSDBComboEvents_RowLoadedEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_RowLoadedDelegate != null && _SinkHelper.m_RowLoadedDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// UnboundReadData event
		public void add_UnboundReadData(_DSSDBComboEvents_UnboundReadDataEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_UnboundReadDataDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_UnboundReadDataDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_UnboundReadDataDelegate.
		/// </summary>
		public void remove_UnboundReadData(_DSSDBComboEvents_UnboundReadDataEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_UnboundReadDataDelegate != null && _SinkHelper.m_UnboundReadDataDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// UnboundPositionData event
		public void add_UnboundPositionData(_DSSDBComboEvents_UnboundPositionDataEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_UnboundPositionDataDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_UnboundPositionDataDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_UnboundPositionDataDelegate.
		/// </summary>
		public void remove_UnboundPositionData(_DSSDBComboEvents_UnboundPositionDataEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_UnboundPositionDataDelegate != null && _SinkHelper.m_UnboundPositionDataDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// ScrollAfter event
		public void add_ScrollAfter(_DSSDBComboEvents_ScrollAfterEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_ScrollAfterDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_ScrollAfterDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_ScrollAfterDelegate.
		/// </summary>
		public void remove_ScrollAfter(_DSSDBComboEvents_ScrollAfterEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_ScrollAfterDelegate != null && _SinkHelper.m_ScrollAfterDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// ValidationError event
		public void add_ValidationError(_DSSDBComboEvents_ValidationErrorEventHandler _Delegate)
		{
			// Same steps as add_InitColumnProps; only m_ValidationErrorDelegate is set.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Create event sink object
				_DSSDBComboEvents_SinkHelper _SinkHelper = new _DSSDBComboEvents_SinkHelper();

				// Advise the connection point containner of our interest
				int aCookie = 0;
				m_ConnectionPoint.Advise(_SinkHelper, out aCookie);

				// Fill in info in sink delegate
				_SinkHelper.m_dwCookie = aCookie;
				_SinkHelper.m_ValidationErrorDelegate = _Delegate;

				// Keep track of Delegate
				m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Same rules as remove_InitColumnProps, matching on m_ValidationErrorDelegate.
		/// </summary>
		public void remove_ValidationError(_DSSDBComboEvents_ValidationErrorEventHandler _Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nEventCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nEventCount; i++)
					{
						_DSSDBComboEvents_SinkHelper _SinkHelper = (_DSSDBComboEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (_SinkHelper.m_ValidationErrorDelegate != null && _SinkHelper.m_ValidationErrorDelegate.Equals(_Delegate))
						{
							// We found the sink helper that matches this delegate
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);

							if (nEventCount == 1)
							{
								// if we are removing the last element, remove the event
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		#endregion _DSSDBComboEvents_Event Members
	}


	#endregion _DSSDBComboEvents_EventProvider
}
